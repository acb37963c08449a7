/*
 * Shows SALE_ORDER_LIST_VIEW rows in a read-only grid. The grid works either as a browse-and-edit
 * list or, when a caller sets ReturnValue, as a picker that hands back the chosen rows and closes.
 * On load, LoadConfig builds a default creation-date condition and restores the grid and filter
 * settings, LoadData queries the view and sets price visibility and row colours, and LoadConfig2
 * fills the quick-search column list and hides columns the login has no right to. InputWhereStr
 * and InputWhereParameter stay as the reload condition used after edit, delete and refresh, while
 * a frmFileter result loads its own SQL without replacing them. Closing the form saves the filter
 * history and the search settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Obvevel.Plug;
using Obvevel.Win;
using Obvevel.Model;
using SM2.BLL;
using SM2.Model;
namespace SM2.Win.Sale
{
    public partial class frmSaleOrderListView : Form
    {
        /// <summary>
        /// Business object used to load orders by ID, delete orders and turn orders into outbound
        /// documents.
        /// </summary>
        private SM2.BLL.SALE_ORDER bll = new SM2.BLL.SALE_ORDER();
        /// <summary>
        /// Settings file read while loading and written on closing, keyed by this form's Name and
        /// the control's Name.
        /// </summary>
        IniFiles ini = new IniFiles("system.ini");
        /// <summary>
        /// WHERE body appended after "WHERE" by LoadData; set it before the form loads, or
        /// LoadConfig fills in the default creation-date condition.
        /// </summary>
        public string InputWhereStr;
        /// <summary>
        /// Values for the placeholders in InputWhereStr; every reload passes them again.
        /// </summary>
        public List<SqlParameter> InputWhereParameter = new List<SqlParameter>();
        /// <summary>
        /// When set, double-click, Enter and the Select menu pass the selected orders here and
        /// close the form; when null, those same actions open the order editor instead.
        /// </summary>
        public Action<List<SALE_ORDER_LIST_VIEW>> ReturnValue;
        /// <summary>
        /// Serialized frmFileter history, read from user form config in LoadConfig, replaced after
        /// each dialog filter and written back on closing; null means there is no stored history.
        /// </summary>
        private byte[] filterByte = null;
        /// <summary>
        /// 列表
        /// </summary>
        public frmSaleOrderListView()
        {
            InitializeComponent();
            dgv1.Focus();
            // Keeps the grid to the designer's columns even though LoadData binds a whole
            // DataTable.
            dgv1.AutoGenerateColumns = false;
            // Handling DataError puts binding failures into the status label as column header plus
            // exception message, instead of the grid's default error dialog.
            dgv1.DataError += (object sender, DataGridViewDataErrorEventArgs e) =>
            {
                this.tsLab1.Text = string.Format("当前行 [{0}] 列 {1}", dgv1.Columns[e.ColumnIndex].HeaderText, e.Exception.Message);
            };
            txtQuery.KeyDown += (object obj, KeyEventArgs ev) =>
            {
                // Filters only the rows already loaded, without a requery; SelectedValue is a
                // DataPropertyName set up by LoadConfig2, so choosing SN and typing A1 gives SN
                // LIKE '%A1%' after SQLEncode.
                if (ev.KeyData == Keys.Enter && cboxColumn.SelectedValue != null)
                {
                    bin1.Filter = string.Format("{0} LIKE '%{1}%'", cboxColumn.SelectedValue, Obvevel.Plug.Expand.SQLEncode(txtQuery.Text));
                }
            };
            // Double-click and Enter below make the same picker-or-edit choice on ReturnValue.
            dgv1.CellDoubleClick += (object obj, DataGridViewCellEventArgs ev) =>
            {
                if (this.ReturnValue != null)
                {
                    SeleteRowToModel();
                }
                else
                {
                    Modify();
                }
            };
            dgv1.KeyDown += (object obj, KeyEventArgs ev) =>
            {
                if (ev.KeyData == Keys.Enter)
                {
                    if (this.ReturnValue != null)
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
        /// 加载事件
        /// </summary>
        private void frmCustomerList_Load(object sender, EventArgs e)
        {
            // LoadConfig must run first so InputWhereStr is filled before LoadData uses it;
            // LoadConfig2 runs after binding so column value types come from the loaded table.
            LoadConfig();
            LoadData(InputWhereStr, InputWhereParameter.ToArray());
            LoadConfig2();
        }
        /// <summary>
        /// 加载配置
        /// </summary>
        private void LoadConfig()
        {
            // Overwrites the designer's "10000" with the stored day count, or 30 when the key is
            // missing.
            txtSetLoadDate.Text = ini.ReadString(this.Name, txtSetLoadDate.Name, "30");
            // A condition given by the caller is kept as it is, and the day count is not used for
            // this load.
            if (string.IsNullOrEmpty(InputWhereStr))
            {
                int loadDate = 30;
                if (!int.TryParse(this.txtSetLoadDate.Text, out loadDate)) loadDate = 30;
                // Worked example: loadDate 30 gives "CREATE_TIME >= CONVERT(DATE, GETDATE()-30,
                // 102)", orders created since midnight thirty days back. If the text does not
                // parse, the 30 days stand.
                InputWhereStr = "(CREATE_TIME >=CONVERT(DATE,GETDATE()-" + loadDate.ToString() + ",102))";
            }
            // The settings control gets the grid and a key of namespace plus the pinyin of the
            // form title with spaces removed; btnSaveConfig saves under the same key.
            conSetDgv1.InputDgv = dgv1;
            conSetDgv1.InputFormName = string.Format("{0}.{1}", this.GetType().Namespace, PinYinHelper.GetPinYin(this.Text, false, true).Replace(" ", ""));

            conSetDgv1.InputList = new SM2.BLL.USER_DGV_COLUMN_SET().GetByTabName(conSetDgv1.InputFormName);
            conSetDgv1.LoadConfig();
            // Set before the combo has a data source; LoadConfig2 sets it again once the list is
            // bound.
            cboxColumn.SelectedValue = ini.ReadString(this.Name, this.cboxColumn.Name, "");
            // Reads ReturnValue at load time, so a picker caller must assign it before showing the
            // form.
            this.selectToolStripMenuItem.Visible = this.ReturnValue != null;
            // Key is namespace.Name, the same key FormClosing writes.
            filterByte = SM2.BLL.USER_FORM_CONFIG.GetValue(string.Format("{0}.{1}", this.GetType().Namespace, this.Name));
        }
        private void LoadConfig2()
        {

            // Only string-typed columns are offered for quick search; Code is the DataPropertyName
            // used in the filter and Name is the header shown.
            List<BasicAttribute> colsum = new List<BasicAttribute>();
            for (int i = 0; i < dgv1.Columns.Count; i++)
            {
                if (dgv1.Columns[i].ValueType == typeof(string))
                {
                    BasicAttribute ss = new BasicAttribute() { Code = dgv1.Columns[i].DataPropertyName, Name = dgv1.Columns[i].HeaderText };
                    colsum.Add(ss);
                }
            }
            cboxColumn.DataSource = colsum;
            cboxColumn.ValueMember = "Code";
            cboxColumn.DisplayMember = "Name";
            cboxColumn.SelectedValue = ini.ReadString(this.Name, this.cboxColumn.Name, "");
            // View columns that carry a RIGHT_ID and are not primary keys are permission-gated; if
            // neither lookup finds a matching grid column, First throws.
            List<SM2.Model.SYS_TABLE_COLUMN> cols = new SM2.BLL.SYS_TABLE_COLUMN().GetListByTbName("SALE_ORDER_LIST_VIEW", "CHS").Where(r => !string.IsNullOrEmpty(r.RIGHT_ID) && r.IS_PRIMARY == false).ToList();
            foreach (SM2.Model.SYS_TABLE_COLUMN item in cols)
            {
                // A column not named "dgv" + COLUMN_ID is found by the view column it shows.
                (dgv1.Columns["dgv" + item.COLUMN_ID] ?? dgv1.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == item.COLUMN_ID)).Visible = BLL.Login.IsRight(item.RIGHT_ID);
            }
        }
        /// <summary>
        /// 当过滤按钮被单击时
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // The filter dialog works over this grid and receives any stored history before it is
            // shown.
            frmFileter frm = new frmFileter(this.dgv1, 0, 0);
            frm.InputIdentification = string.Format("{0}.{1}", this.GetType().Name, this.Name);
            if (filterByte != null)
            {
                frm.InputHistory = (List<Obvevel.Model.HistoryFiter>)Serialization.Deserialize(filterByte);
            }
            frm.ReturnValue += (DataBaseMsSql r) =>
            {
                // Replaces the grid contents but leaves InputWhereStr alone, so a later refresh,
                // edit or delete goes back to the original condition.
                LoadData(r.Sql, r.Parameters.ToArray());
                filterByte = Serialization.Serialize(frm.InputHistory);
            };
            frm.ShowDialog();

        }
        /// <summary>
        /// 加载数据源
        /// </summary>
        private void LoadData(string whereStr, params SqlParameter[] sqlParameter)
        {
            // Rows are always newest first; whereStr goes in verbatim, so values belong in
            // sqlParameter.
            StringBuilder sb = new StringBuilder(" SELECT * FROM SALE_ORDER_LIST_VIEW  ");
            if (!string.IsNullOrEmpty(whereStr))
            {
                sb.Append(" WHERE  ").Append(whereStr);
            }
            sb.Append(" ORDER BY CREATE_TIME DESC ");
            // Binds the first table of the result; a query that returns no rows leaves an empty
            // grid.
            bin1.DataSource = SM2.BLL.Helper.GetDataSet(sb.ToString(), sqlParameter).Tables[0];
            dgv1.DataSource = bin1;
            //预加载出当前加载数据客户价钱权限
            List<string> ls = new List<string>();
            // Collects the customer ID of every loaded row; one combined answer then shows or
            // hides the price and amount columns for the whole grid.
            for (int i = 0; i < dgv1.Rows.Count; i++)
            {
                ls.Add(dgv1.Rows[i].Cells[this.dgvCUSTOMER_ID.Name].Value.ToString());
            }
            bool pr = Login.GetSalePriceRightByCustomer(ls);
            //价钱权限
            dgvPRICE.Visible = pr;
            dgvAMOUNT.Visible = pr;

            // Rows with an outstanding quantity above 0 turn red, then closed rows turn grey, so a
            // closed row that still owes quantity ends up grey. A null or DBNull in either cell
            // ends the pass at that row, and later rows keep their default colour.
            for (int i = 0; i < dgv1.Rows.Count; i++)
            {
                if (dgv1[dgvOWE_QTY.Name, i].Value == null) { return; }
                if (dgv1[dgvOWE_QTY.Name, i].Value == DBNull.Value) { return; }
                if ((double)dgv1[dgvOWE_QTY.Name, i].Value > 0)
                {
                    WinControl.DgvSetRowFoneColor(dgv1, i, Color.Red);
                }
                if (dgv1[dgvIS_CLOSED.Name, i].Value == null) { return; }
                if (dgv1[dgvIS_CLOSED.Name, i].Value == DBNull.Value) { return; }
                if ((bool)dgv1[dgvIS_CLOSED.Name, i].Value)
                {
                    WinControl.DgvSetRowFoneColor(dgv1, i, ColorTranslator.FromHtml("#9d9696"));
                }
            }

        }
        /// <summary>
        /// 当关闭按钮被单击时
        /// </summary>
        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 选择
        /// </summary>
        private void selectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SeleteRowToModel();
        }
        /// <summary>
        /// 选择单行数据
        /// </summary>
        private void SeleteRowToModel()
        {
            // Does nothing outside picker mode. Otherwise it takes the hidden ROWID of each
            // selected row, loads those orders fresh through bll, hands them to the caller and
            // closes.
            if (ReturnValue != null)
            {
                var ids = new List<Guid>();
                var selany = new List<SqlParameter>();
                for (int i = 0; i < dgv1.SelectedRows.Count; i++)
                {
                    ids.Add((Guid)dgv1.SelectedRows[i].Cells[dgvROWID.Name].Value);
                }
                ReturnValue(bll.GetListByIds(ids));
                this.Close();
            }
        }
        /// <summary>
        /// 编辑
        /// </summary>
        private void modifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Modify();
        }
        private void Modify()
        {
            // The editor gets every order ID in the grid with duplicates removed, plus the index
            // of the current row's order. For rows A, A, B with the third row current, IDS is [A,
            // B] and cuIdIndex is 1.
            if (dgv1.CurrentRow != null)
            {
                frmSaleOrder FG = new frmSaleOrder();
                List<Guid> ids = new List<Guid>();
                for (int i = 0; i < dgv1.Rows.Count; i++)
                {
                    ids.Add((Guid)dgv1.Rows[i].Cells["dgvID"].Value);
                }
                FG.IDS = ids.Distinct().ToList();
                FG.cuIdIndex = ids.Distinct().ToList().IndexOf((Guid)this.dgv1["dgvID", dgv1.CurrentCell.RowIndex].Value);
                // Reloads with the stored condition once the editor closes, so edits show in the
                // list.
                FG.FormClosed += (object obj, FormClosedEventArgs ev) =>
                {
                    LoadData(InputWhereStr, InputWhereParameter.ToArray());
                };
                FG.ShowDialog();
            }
        }
        /// <summary>
        /// 添加
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens an empty editor; the list is not reloaded afterwards, so use refresh to see
            // new orders.
            frmSaleOrder FG = new frmSaleOrder();
            FG.ShowDialog();
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs right SALE102. IDs are collected before the confirm dialog and de-duplicated
            // before deleting; on an exception the message is shown and the grid keeps its old
            // rows.
            if (!Helper.CheckRight("SALE102")) { return; }
            List<Guid> ids = new List<Guid>();
            for (int i = 0; i < dgv1.SelectedRows.Count; i++)
            {
                ids.Add((Guid)dgv1.SelectedRows[i].Cells["dgvID"].Value);
            }
            if (Helper.ShowDeleteDig())
            {
                try
                {
                    bll.Delete(ids.Distinct().ToList());
                    LoadData(InputWhereStr, InputWhereParameter.ToArray());

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Requeries with InputWhereStr, which drops any condition applied through the filter
            // dialog.
            LoadData(InputWhereStr, InputWhereParameter.ToArray());
        }

        private void outToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is shown.
            WinControl.DgvToExcel(dgv1, false);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE102")) { return; }
            frmSaleOrder FG = new frmSaleOrder();
            FG.ShowDialog();
        }

        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            // Saves the column settings under the key from LoadConfig, then applies them to the
            // grid.
            new SM2.BLL.USER_DGV_COLUMN_SET().Save(conSetDgv1.InputFormName, conSetDgv1.InputList);
            conSetDgv1.SetConfig();
        }

        private void frmCustomerList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the filter history even when it is null. The search column and day count go
            // to the ini file for the next LoadConfig.
            SM2.BLL.USER_FORM_CONFIG.SetValue(string.Format("{0}.{1}", this.GetType().Namespace, this.Name), filterByte);
            //保存过滤条件
            if (cboxColumn.SelectedValue != null)
            {
                ini.WriteString(Name, cboxColumn.Name, cboxColumn.SelectedValue.ToString());
            }
            ini.WriteString(Name, txtSetLoadDate.Name, txtSetLoadDate.Text);

        }


        #region 转单功能
        private void c出货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs right SALE202. Selected rows give order IDs; an empty selection returns
            // silently. Every order must have the first order's customer, or only a status message
            // is shown. When OrderToOut succeeds with a non-empty OUT.ID, that document opens in
            // frmSaleOut with InputType "-".
            if (!Helper.CheckRight("SALE202")) { return; }
            tsLab1.Text = "";
            List<Guid> ids = new List<Guid>();
            var selany = new List<SqlParameter>();
            for (int i = 0; i < dgv1.SelectedRows.Count; i++)
            {
                ids.Add((Guid)dgv1.SelectedRows[i].Cells[dgvID.Name].Value);
            }
            if (ids.Count < 1) { return; }
            SM2.Model.SALE_OUT OUT = new SM2.Model.SALE_OUT();
            List<SALE_OUT_LINE> OUT_LINE = new List<SALE_OUT_LINE>();
            List<SALE_ORDER_LIST_VIEW> orderList = bll.GetListByIds2(ids);
            bool cheackListRight = true;
            orderList.ForEach(r => { if (r.CUSTOMER_ID != orderList[0].CUSTOMER_ID) { cheackListRight = false; } });
            if (cheackListRight)
            {
                if (!bll.OrderToOut(orderList, out OUT, out OUT_LINE))
                {
                    System.Windows.Forms.MessageBox.Show("----转单失败！---");
                    return;
                }
                if (OUT.ID != Guid.Empty)
                {
                    frmSaleOut frm = new frmSaleOut();
                    frm.InputType = "-";
                    frm.IDS = new List<Guid> { OUT.ID };
                    frm.ShowDialog();
                }

            }
            else
            {
                this.tsLab1.Text = "操作失败,选中的单据中包含了不同的客户";
            }

        }

        private void l领料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("MP202")) { return; }
            tsLab1.Text = "";
            List<Guid> ids = new List<Guid>();
            var selany = new List<SqlParameter>();
            for (int i = 0; i < dgv1.SelectedRows.Count; i++)
            {
                ids.Add((Guid)dgv1.SelectedRows[i].Cells["dgvROWID"].Value);
            }
            Guid BILL_ID = Guid.Empty;
            SM2.Model.PRODUCE_INOUT PI = new SM2.Model.PRODUCE_INOUT();
            List<PRODUCE_INOUT_LINE> PI_LINE = new List<PRODUCE_INOUT_LINE>();
            List<SALE_ORDER_LIST_VIEW> orderList = bll.GetListByIds(ids);
            bll.OrderToProductInOut(orderList, "-", out PI, out PI_LINE);
            new SM2.BLL.PRODUCE_INOUT().Save(PI, PI_LINE, out BILL_ID);
            if (PI.ID != Guid.Empty)
            {
                Win.Produce.frmProduceInOut frm = new Win.Produce.frmProduceInOut();
                frm.InputType = "-";
                frm.IDS = new List<Guid> { PI.ID };
                frm.ShowDialog();
            }
        }

        private void r入库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("MP202")) { return; }
            tsLab1.Text = "";
            List<Guid> ids = new List<Guid>();
            var selany = new List<SqlParameter>();
            for (int i = 0; i < dgv1.SelectedRows.Count; i++)
            {
                ids.Add((Guid)dgv1.SelectedRows[i].Cells["dgvROWID"].Value);
            }
            Guid BILL_ID = Guid.Empty;
            SM2.Model.PRODUCE_INOUT PI = new SM2.Model.PRODUCE_INOUT();
            List<PRODUCE_INOUT_LINE> PI_LINE = new List<PRODUCE_INOUT_LINE>();
            List<SALE_ORDER_LIST_VIEW> orderList = bll.GetListByIds(ids);
            bll.OrderToProductInOut(orderList, "+", out PI, out PI_LINE);
            new SM2.BLL.PRODUCE_INOUT().Save(PI, PI_LINE, out BILL_ID);
            if (PI.ID != Guid.Empty)
            {
                Win.Produce.frmProduceInOut frm = new Win.Produce.frmProduceInOut();
                frm.InputType = "+";
                frm.IDS = new List<Guid> { PI.ID };
                frm.ShowDialog();
            }
        }

        #endregion

        private void back(object sender, EventArgs e)
        {
            // Needs right MP302 and a current cell, then opens frmProduceMatchines for the current
            // row's order ID; the menu item that calls this starts disabled in the designer.
            if (!Helper.CheckRight("MP302")) { return; }
            if (dgv1.CurrentCell == null) { return; }
            Win.Produce.frmProduceMatchines frm = new Win.Produce.frmProduceMatchines();
            frm.InputID = (Guid)dgv1[this.dgvID.Name, dgv1.CurrentCell.RowIndex].Value;
            frm.ShowDialog();
        }
    }
}
