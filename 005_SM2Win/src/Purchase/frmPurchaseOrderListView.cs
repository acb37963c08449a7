/*
 * Lists purchase order lines from PURCHASE_ORDER_LIST_VIEW in a grid that can be searched,
 * filtered, edited, deleted, exported and turned into a goods receipt. On load, LoadConfig reads
 * the ini file and per-user settings and, when the caller gave no filter, builds a day-range
 * filter; LoadData then queries and binds the grid; LoadConfig2 fills the quick-search column
 * list. When a caller sets ReturnValue, double-click and Enter hand the selected rows back and
 * close the window; otherwise they open the order editor. Later reloads reuse InputWhereStr and
 * InputWhereParameter. Filter history lives in filterByte from load until closing, when it is
 * saved with the ini values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SM2.BLL;
using SM2.Model;
using Obvevel.Plug;
using Obvevel.Win;

namespace SM2.Win.Purchase
{
    public partial class frmPurchaseOrderListView : Form
    {
        /// <summary>
        /// Shared by selection, delete and receipt, which all pass it grid IDs.
        /// </summary>
        SM2.BLL.PURCHASE_ORDER bll = new SM2.BLL.PURCHASE_ORDER();
        /// <summary>
        /// Read in LoadConfig and LoadConfig2 and written on closing, with every key placed under
        /// the form's Name section.
        /// </summary>
        IniFiles ini = new IniFiles("system.ini");
        /// <summary>
        /// 查询筛选字典
        /// </summary>
        private byte[] filterByte;
        /// <summary>
        /// 传入过滤条件
        /// </summary>
        public string InputWhereStr;
        /// <summary>
        /// 传入过滤条件的参数
        /// </summary>
        public List<SqlParameter> InputWhereParameter = new List<SqlParameter>();
        /// <summary>
        /// 返回选中的数据
        /// </summary>
        public Action<List<PURCHASE_ORDER_LIST_VIEW>> ReturnValue;
        public frmPurchaseOrderListView()
        {
            InitializeComponent();
            dgv1.Focus();
            dgv1.AutoGenerateColumns = false;
            // Handling DataError replaces the grid's default error dialog with a status-bar
            // message naming the column header and the exception text.
            dgv1.DataError += (s, e) => { tsLab1.Text = string.Format("当前行 [{0}] 列 {1}", dgv1.Columns[e.ColumnIndex].HeaderText, e.Exception.Message); };
            txtQuery.KeyDown += (obj, ev) =>
            {
                if (ev.KeyData == Keys.Enter)
                {
                    if (cboxColumn.SelectedValue != null)
                    {
                        // Filters the already loaded rows through the binding source without
                        // querying again. For example, column SN and text PO1 give "SN LIKE
                        // '%PO1%'". Nothing happens while no search column is selected.
                        bin1.Filter = string.Format("{0} LIKE '%{1}%'", cboxColumn.SelectedValue, Expand.SQLEncode(txtQuery.Text));
                    }
                }
            };
            dgv1.CellDoubleClick += (obj, ev) =>
                {
                    // The same choice is made for Enter: return the selection when a caller is
                    // waiting, otherwise open the editor.
                    if (ReturnValue != null)
                    {
                        SeleteRowToModel();
                    }
                    else
                    {
                        Modify();
                    }
                };
            dgv1.KeyDown += (obj, ev) =>
                {
                    if (ev.KeyData == Keys.Enter)
                    {
                        if (ReturnValue != null)
                        {
                            SeleteRowToModel();
                        }
                        else
                        {
                            Modify();
                        }
                    }
                };
        }

        /// <summary>
        /// LoadConfig must run before LoadData because it supplies the default filter and its
        /// parameter. LoadConfig2 runs once the grid is bound.
        /// </summary>
        private void frmCustomerList_Load(object sender, EventArgs e)
        {
            LoadConfig();
            LoadData(InputWhereStr, InputWhereParameter.ToArray());
            LoadConfig2();
        }
        /// <summary>
        /// 系统配置
        /// </summary>
        private void LoadConfig()
        {
            //窗口载入时间范围配置
            txtSetLoadDate.Text = ini.ReadString(this.Name, txtSetLoadDate.Name, "30");
            if (string.IsNullOrEmpty(InputWhereStr))
            {
                // Keeps rows created on or after the date that lies the saved number of days
                // before today, with the time part dropped. With the default of 30, that is the
                // last 30 days. This only applies when the caller passed no filter.
                InputWhereStr = "(CREATE_TIME >=CONVERT(DATE,GETDATE()-@Decrease,102))";
                // When the text is not a number, the 30 days stand.
                int value = 30;
                if (!int.TryParse(txtSetLoadDate.Text, out value)) value = 30;
                InputWhereParameter.Add(new SqlParameter("@Decrease", value));
            }
            //列表设置
            conSetDgv1.InputDgv = dgv1;
            // The key combines the namespace with the spaceless pinyin of the window title.
            // btnSaveConfig_Click saves the column layout under this same key.
            conSetDgv1.InputFormName = string.Format("{0}.{1}", GetType().Namespace, PinYinHelper.GetPinYin(Text, false, true).Replace(" ", ""));
            conSetDgv1.InputList = new SM2.BLL.USER_DGV_COLUMN_SET().GetByTabName(conSetDgv1.InputFormName);
            conSetDgv1.LoadConfig();
            //查询设置
            cboxColumn.SelectedValue = ini.ReadString(Name, cboxColumn.Name, "");
            //权限设置
            selectToolStripMenuItem.Visible = ReturnValue != null;
            // Saved filter history is stored under namespace plus form Name, the same key that
            // closing writes back to.
            filterByte = SM2.BLL.USER_FORM_CONFIG.GetValue(string.Format("{0}.{1}", GetType().Namespace, Name));

            // Only right-controlled, non-primary columns are hidden. Each is found by the view
            // column it shows (DataPropertyName).
            foreach (SM2.Model.SYS_TABLE_COLUMN item in new SM2.BLL.SYS_TABLE_COLUMN().GetListByTbName("PURCHASE_ORDER_LIST_VIEW", "CHS").Where(r => !string.IsNullOrEmpty(r.RIGHT_ID) && r.IS_PRIMARY == false).ToList())
            {
                // First throws when no grid column has a matching DataPropertyName, so every
                // right-controlled view column needs a grid column. Visibility follows the login's
                // right for that column.
                dgv1.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == item.COLUMN_ID).Visible = Login.IsRight(item.RIGHT_ID);
            }
        }
        /// <summary>
        /// 系统配置
        /// </summary>
        private void LoadConfig2()
        {
            // Only string-typed columns become search choices: Code, the data property, goes into
            // the LIKE filter, and Name, the header, is what the user sees.
            List<Obvevel.Model.BasicAttribute> list = new List<Obvevel.Model.BasicAttribute>();
            for (int i = 0; i < dgv1.Columns.Count; i++)
            {
                if (dgv1.Columns[i].ValueType == typeof(String))
                {
                    Obvevel.Model.BasicAttribute item = new Obvevel.Model.BasicAttribute()
                    {
                        Code = dgv1.Columns[i].DataPropertyName,
                        Name = dgv1.Columns[i].HeaderText
                    };
                    list.Add(item);
                }
            }
            // The saved column is applied again after this line, because only now do the list and
            // ValueMember exist for SelectedValue to match against.
            cboxColumn.DataSource = list;
            cboxColumn.ValueMember = "Code";
            cboxColumn.DisplayMember = "Name";
            //查询设置
            cboxColumn.SelectedValue = ini.ReadString(Name, cboxColumn.Name, "");
        }

        #region 工具栏按钮事件
        /// <summary>
        /// 自定义筛选
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // The dialog gets the grid and, when history exists, the deserialized history list.
            frmFileter frm = new frmFileter(dgv1, 0, 0);
            frm.InputIdentification = string.Format("{0}.{1}", GetType().Name, Name);
            if (filterByte != null)
            {
                frm.InputHistory = (List<Obvevel.Model.HistoryFiter>)Serialization.Deserialize(filterByte);
            }
            frm.ReturnValue += (r) =>
            {
                // The dialog's SQL replaces the grid contents but not InputWhereStr, so refresh,
                // edit and delete reload with the original filter. The history is serialized again
                // here so that closing saves it.
                LoadData(r.Sql, r.Parameters.ToArray());
                filterByte = Serialization.Serialize(frm.InputHistory);
            };
            frm.ShowDialog();
        }
        /// <summary>
        /// 加载查询数据
        /// </summary>
        /// <param name="whereStr">条件字符串</param>
        /// <param name="sqlParameter">条件字符串中参数的值</param>
        private void LoadData(string whereStr, params SqlParameter[] sqlParameter)
        {
            // whereStr is appended as given, while its values arrive only through the parameters.
            // Rows come back newest first.
            StringBuilder sbSQL = new StringBuilder(" SELECT * FROM PURCHASE_ORDER_LIST_VIEW  ");
            if (!string.IsNullOrEmpty(whereStr))
            {
                sbSQL.Append(" WHERE  ").Append(whereStr);
            }
            sbSQL.Append(" ORDER BY CREATE_TIME DESC ");
            // Binding through bin1 is what lets the quick-search Filter work on this table.
            bin1.DataSource = SM2.BLL.Helper.GetDataSet(sbSQL.ToString(), sqlParameter).Tables[0];
            dgv1.DataSource = bin1;
            List<string> list = new List<string>();
            for (int i = 0; i < dgv1.Rows.Count; i++)
            {
                // Collects the vendor ID of every row, duplicates included, for the price-right
                // check below.
                list.Add(dgv1.Rows[i].Cells[vENDORIDDataGridViewTextBoxColumn.Name].Value.ToString());
            }
            for (int i = 0; i < dgv1.Rows.Count; i++)
            {
                // A row whose owed quantity is null or DBNull is skipped.
                if (dgv1[oWEQTYDataGridViewTextBoxColumn.Name, i].Value == null || dgv1[oWEQTYDataGridViewTextBoxColumn.Name, i].Value == DBNull.Value) continue;
                // Any row still owing quantity is painted red. An OWE_QTY of 5 turns red, while 0
                // leaves the row unchanged.
                if (((double)dgv1[oWEQTYDataGridViewTextBoxColumn.Name, i].Value) > 0)
                {
                    dgv1.DgvSetRowFoneColor(i, Color.Red);
                }
            }
            // One answer covers the whole grid: price and amount show only when the login may see
            // purchase prices for the vendors in the list.
            bool priceRight = SM2.BLL.Login.GetPurchasePriceRightByVendor(list);
            pRICEDataGridViewTextBoxColumn.Visible = priceRight;
            aMOUNTDataGridViewTextBoxColumn.Visible = priceRight;
        }

        /// <summary>
        /// 关闭界面
        /// </summary>
        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 右键菜单栏按钮事件
        /// <summary>
        /// 选择
        /// </summary>
        private void selectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SeleteRowToModel();
        }

        /// <summary>
        /// Sends the ROWID of each selected line to the business layer, passes the resulting models
        /// to the caller and closes. Without a caller it does nothing.
        /// </summary>
        private void SeleteRowToModel()
        {
            if (ReturnValue != null)
            {
                List<Guid> idList = new List<Guid>();
                for (int i = 0; i < dgv1.SelectedRows.Count; i++)
                {
                    idList.Add((Guid)dgv1.SelectedRows[i].Cells[rOWIDDataGridViewTextBoxColumn.Name].Value);
                }
                ReturnValue(bll.GetListByRowID(idList));
                Close();
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void modifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Modify();
        }

        /// <summary>
        /// Passes the editor the order IDs of all rows in grid order with duplicates removed, plus
        /// the position of the current row's ID. For example, IDs A, A, B, C with the current row
        /// third give [A, B, C] and index 1. The grid reloads when the editor closes.
        /// </summary>
        private void Modify()
        {
            if (dgv1.CurrentRow != null)
            {
                frmPurchaseOrder frm = new frmPurchaseOrder();
                List<Guid> cuIdList = new List<Guid>();
                for (int i = 0; i < dgv1.Rows.Count; i++)
                {
                    cuIdList.Add((Guid)dgv1.Rows[i].Cells[iDDataGridViewTextBoxColumn.Name].Value);
                }
                frm.IDS = cuIdList.Distinct().ToList();
                frm.cuIdIndex = cuIdList.Distinct().ToList().IndexOf((Guid)dgv1[iDDataGridViewTextBoxColumn.Name, dgv1.CurrentCell.RowIndex].Value);
                frm.FormClosed += (obj, ev) =>
                {
                    LoadData(InputWhereStr, InputWhereParameter.ToArray());
                };
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The method returns without opening the editor when the PURC102 check fails.
            if (!Helper.CheckRight("PURC102"))
            {
                return;
            }
            frmPurchaseOrder frm = new frmPurchaseOrder();
            frm.ShowDialog();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC102"))
            {
                return;
            }
            // Several lines can share an order ID, so the list is deduplicated before deleting.
            // Nothing is deleted unless the confirmation dialog returns true.
            List<Guid> idList = new List<Guid>();
            for (int i = 0; i < dgv1.SelectedRows.Count; i++)
            {
                idList.Add((Guid)dgv1.SelectedRows[i].Cells[iDDataGridViewTextBoxColumn.Name].Value);
            }
            if (Helper.ShowDeleteDig())
            {
                bll.Delete(idList.Distinct().ToList());
                LoadData(InputWhereStr, InputWhereParameter.ToArray());
            }
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadData(InputWhereStr, InputWhereParameter.ToArray());
        }
        /// <summary>
        /// 导出列表
        /// </summary>
        private void outToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the grid's contents through the DgvToExcel extension.
            dgv1.DgvToExcel(false);
        }
        #endregion

        #region 设置界面的按钮事件
        /// <summary>
        /// 增加
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC102"))
            {
                return;
            }
            frmPurchaseOrder frm = new frmPurchaseOrder();
            frm.ShowDialog();
        }
        /// <summary>
        /// 保存设置列表的设置
        /// </summary>
        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            // Saves the column layout under the key built in LoadConfig, then applies it to the
            // grid.
            new SM2.BLL.USER_DGV_COLUMN_SET().Save(conSetDgv1.InputFormName, conSetDgv1.InputList);
            conSetDgv1.SetConfig();
        }
        #endregion

        /// <summary>
        /// Saves the filter history, the chosen search column and the days setting, which
        /// LoadConfig reads on the next open.
        /// </summary>
        private void frmCustomerList_FormClosing(object sender, FormClosingEventArgs e)
        {
            //筛选保存
            SM2.BLL.USER_FORM_CONFIG.SetValue(string.Format("{0}.{1}", GetType().Namespace, Name), filterByte);
            //配置文件保存
            if (cboxColumn.SelectedValue != null)
            {
                ini.WriteString(Name, cboxColumn.Name, cboxColumn.SelectedValue.ToString());
            }
            ini.WriteString(Name, txtSetLoadDate.Name, txtSetLoadDate.Text);
        }

        private void r入库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC202"))
            {
                return;
            }
            // The status text is cleared so that only this attempt's outcome is shown.
            tsLab1.Text = "";
            List<Guid> idList = new List<Guid>();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();
            for (int i = 0; i < dgv1.SelectedRows.Count; i++)
            {
                idList.Add((Guid)dgv1.SelectedRows[i].Cells[iDDataGridViewTextBoxColumn.Name].Value);
            }
            List<PURCHASE_ORDER_LIST_VIEW> orderList = bll.GetListByIds(idList);
            bool cheackListRight = true;
            // Every selected order must have the first order's vendor. Vendors V1, V1, V2 are
            // rejected. With nothing selected, the loop never runs and the check stays true.
            orderList.ForEach(r =>
            {
                if (r.VENDOR_ID != orderList[0].VENDOR_ID)
                {
                    cheackListRight = false;
                }
            });
            if (cheackListRight)
            {
                // Guid.Empty means nothing was left to receive. Any other value is the new
                // receipt, which opens as the only entry in the receipt form.
                Guid cuId = bll.OrderToIn(orderList);
                if (cuId != Guid.Empty)
                {
                    frmPurchaseIn frm = new frmPurchaseIn();
                    frm.IDS.Add(cuId);
                    frm.cuIdIndex = 0;
                    frm.ShowDialog();
                }
                else
                {
                    tsLab1.Text = "操作失败,明细无未交数据";
                }
            }
            else
            {
                tsLab1.Text = "操作失败,选中的单据中包含了不同的供应商";
            }
        }
    }
}
