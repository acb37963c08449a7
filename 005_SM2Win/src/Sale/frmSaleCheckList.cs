/*
 * Lists sale check records in a grid, lets the user search, filter, edit, extend and export them,
 * and can also act as a picker that hands selected records back to a caller. The constructor wires
 * grid, search box and closing events. Load then runs LoadConfig, LoadData and LoadConfig2 in that
 * order. LoadData queries SaleCheckP, or SaleCheckList when the details box is checked, and
 * records the clause it used in wheremod, which the report export reads later. filterByte carries
 * the filter dialog's history between sessions: it is read in LoadConfig, replaced after each
 * filter and written back on closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;
using Obvevel.Plug;
using SM2.BLL;
using SM2.Model;
using Obvevel.Model;
using System.Data;
using System.Data.SqlClient;

namespace SM2.Win.Sale
{
    public partial class frmSaleCheckList : Form
    {
        /// <summary>
        /// Serialized filter history, stored per form under "namespace.Name". It stays null until
        /// LoadConfig reads it, and btnFilter_Click only restores history when it is not null.
        /// </summary>
        private byte[] filterByte = null;
        SM2.BLL.SaleCheck bll = new SM2.BLL.SaleCheck();
        IniFiles ini = new IniFiles("system.ini");
        /// <summary>
        /// A caller may set the clause and its parameters before showing the form. When the clause
        /// is empty, LoadConfig fills in a default. Refresh and the reload after editing always use
        /// these, not the last filter.
        /// </summary>
        public string InputWhereStr;
        public List<SqlParameter> InputWhereParameter = new List<SqlParameter>();
        /// <summary>
        /// When set, the form works as a picker: Enter, double-click or Select return the chosen
        /// records instead of opening the editor.
        /// </summary>
        public Action<List<SM2.Model.SaleCheck>> ReturnValue;           // 返回值
        /// <summary>
        /// Holds the clause and parameters of the most recent LoadData, whether they came from the
        /// input or from the filter dialog; btnOut_Click builds its export from it.
        /// </summary>
        DataBaseMsSql wheremod = new DataBaseMsSql();
        public frmSaleCheckList()
        {
            InitializeComponent();
            dgv1.Focus();
            dgv1.AutoGenerateColumns = true;
            //显示行错误
            dgv1.DataError += (s, e) =>
            {
                // Handling DataError shows the failing column and message in the status label and
                // keeps the grid from raising its own error dialog.
                tsLab1.Text = string.Format("当前行 [{0}] 列 {1}", dgv1.Columns[e.ColumnIndex].HeaderText, e.Exception.Message);
            };
            this.FormClosing += (s, e) =>
            {
                // Uses the same key that LoadConfig reads, so the filter history survives between
                // sessions.
                SM2.BLL.USER_FORM_CONFIG.SetValue(string.Format("{0}.{1}", this.GetType().Namespace, this.Name), filterByte);

                if (cboxColumn.SelectedValue != null)
                {
                    ini.WriteString(this.Name, cboxColumn.Name, cboxColumn.SelectedValue.ToString());
                }
                ini.WriteString(this.Name, txtSetLoadDate.Name, txtSetLoadDate.Text);
                ini.WriteBool(this.Name, cboxDetails.Name, cboxDetails.Checked);
            };
            txtQuery.KeyDown += (obj, ev) =>
            {
                if (ev.KeyData == Keys.Return)
                {
                    if (cboxColumn.SelectedValue != null)
                    {
                        // Filters the already loaded table on the client without querying again.
                        // For example, column CustomerName with text "ab" gives "CustomerName LIKE
                        // '%ab%'". Nothing happens when no column is selected.
                        pbin.Filter = string.Format("{0} LIKE '%{1}%'", cboxColumn.SelectedValue, txtQuery.Text.SQLEncode());
                    }
                }
            };
            dgv1.CellDoubleClick += (obj, ev) =>
            {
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
                if (ev.KeyData == Keys.Return)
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
            selectToolStripMenuItem.Click += (obj, ev) => SeleteRowToModel();
        }

        private void frmSaleCheckList_Load(object sender, EventArgs e)
        {
            // LoadConfig must run first because it reads the details box and builds the default
            // clause that LoadData needs. LoadConfig2 runs after binding because it reads the
            // grid's column types.
            LoadConfig();
            LoadData(InputWhereStr, InputWhereParameter.ToArray());
            LoadConfig2();
        }

        /// <summary>
        /// 加载配置
        /// </summary>
        private void LoadConfig()
        {
            txtSetLoadDate.Text = ini.ReadString(this.Name, txtSetLoadDate.Name, "30");     //打开时加载天数
            cboxDetails.Checked = ini.ReadBool(this.Name, cboxDetails.Name, false);

            // Default clause: with 30 days, @Decrease is 30 and only rows created on or after the
            // date 30 days before today are loaded. Text that does not parse as an integer falls
            // back to 30.
            if (string.IsNullOrEmpty(InputWhereStr))     //没有附带初始条件加默认条件
            {
                InputWhereStr = "(CreateTime >=CONVERT(DATE,GETDATE()-@Decrease,102))";
                var dec = 30;
                if (!int.TryParse(txtSetLoadDate.Text, out dec))
                {
                    dec = 30;
                }
                InputWhereParameter.Add(new SqlParameter("@Decrease", dec));
            }

            conSetDgv1.InputDgv = dgv1;
            // The key is the namespace plus the pinyin of the window title with spaces removed.
            // btnSaveConfig_Click saves under the same key.
            conSetDgv1.InputFormName = string.Format("{0}.{1}", this.GetType().Namespace, PinYinHelper.GetPinYin(this.Text, false, true).Replace(" ", ""));
            conSetDgv1.InputList = new SM2.BLL.USER_DGV_COLUMN_SET().GetByTabName(conSetDgv1.InputFormName);
            conSetDgv1.LoadConfig();
            cboxColumn.SelectedValue = ini.ReadString(this.Name, cboxColumn.Name, "");

            // The Select menu item only appears in picker mode.
            selectToolStripMenuItem.Visible = ReturnValue == null ? false : true;

            filterByte = SM2.BLL.USER_FORM_CONFIG.GetValue(string.Format("{0}.{1}", this.GetType().Namespace, this.Name));
        }

        private void LoadConfig2()
        {
            var lis = new List<BasicAttribute>();
            for (int i = 0; i < dgv1.Columns.Count; i++)
            {
                // Only string columns are offered for search, because the search box builds a LIKE
                // filter.
                if (dgv1.Columns[i].ValueType == typeof(string))   //只查询字符串列
                {
                    BasicAttribute cc = new BasicAttribute();
                    cc.Code = dgv1.Columns[i].DataPropertyName;
                    cc.Name = dgv1.Columns[i].HeaderText;
                    lis.Add(cc);

                }
            }
            cboxColumn.DataSource = lis;
            cboxColumn.ValueMember = "Code";
            cboxColumn.DisplayMember = "Name";

            cboxColumn.SelectedValue = ini.ReadString(this.Name, cboxColumn.Name, "");  //控制上次

            #region 权限控制
            var session = new SM2.BLL.SYS_TABLE_COLUMN().GetListByTbName("SaleCheck", "CHS");
            var rightColumns = session.Where(r => !string.IsNullOrEmpty(r.RIGHT_ID) && r.IS_PRIMARY == false).ToList();
            foreach (var item in rightColumns)
            {
                // A non-primary column that carries a right id is shown only if the user holds
                // that right. The grid column is found by the name "dgv" plus COLUMN_ID, so
                // COLUMN_ID TaxRate maps to dgvTaxRate, and each such column needs a grid column
                // named this way.
                dgv1.Columns[string.Format("dgv{0}", item.COLUMN_ID)].Visible = Login.IsRight(item.RIGHT_ID);
            }
            #endregion
        }
        private void LoadData(string whereStr, params SqlParameter[] sqlParameter)
        {
            // A fresh object on every load, so wheremod always matches what the grid currently
            // shows.
            wheremod = new DataBaseMsSql();
            wheremod.Sql = whereStr;
            wheremod.Parameters.AddRange(sqlParameter);

            // An empty clause leaves out WHERE, and rows are shown newest first.
            StringBuilder sb = new StringBuilder(string.Format(@" SELECT * FROM SaleCheck{0}  ", cboxDetails.Checked ? "List" : "P"));
            if (!string.IsNullOrEmpty(whereStr))
            {
                sb.Append(" WHERE  ").Append(whereStr);
            }
            sb.Append(" ORDER BY CreateTime DESC ");
            pbin.DataSource = SM2.BLL.Helper.GetDataSet(sb.ToString(), sqlParameter).Tables[0];
            dgv1.DataSource = pbin;
        }

        /// <summary>
        /// 选择
        /// </summary>
        void SeleteRowToModel()
        {
            if (ReturnValue != null)
            {
                List<Guid> _ids = new List<Guid>();
                for (int i = 0; i < dgv1.SelectedRows.Count; i++)
                {
                    // Reads the hidden ID column of every selected row.
                    _ids.Add((Guid)dgv1.SelectedRows[i].Cells["ID"].Value);
                }
                ReturnValue(bll.GetListByIds(_ids));//把SaleCheck返回回去
                Close();
            }
        }

        private void modifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Modify();
        }

        private void Modify()
        {
            if (dgv1.CurrentRow != null)
            {
                var frm = new frmSaleCheck();

                List<Guid> _ids = new List<Guid>();
                // Passes the IDs of all grid rows, without duplicates, plus the position of the
                // current row. After the editor closes, the list reloads from InputWhereStr, so
                // any filter from the dialog is dropped.
                for (int i = 0; i < dgv1.Rows.Count; i++)
                {
                    _ids.Add((Guid)dgv1.Rows[i].Cells["ID"].Value);
                }
                frm.IDS = _ids.Distinct().ToList();
                frm.cuIdIndex = _ids.Distinct().ToList().IndexOf((Guid)dgv1["ID", dgv1.CurrentCell.RowIndex].Value);

                frm.FormClosed += (obj, ev) =>
                {
                    LoadData(InputWhereStr, InputWhereParameter.ToArray());
                };
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a blank editor; the list is not reloaded afterwards.
            var frm = new frmSaleCheck();
            frm.ShowDialog();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadData(InputWhereStr, InputWhereParameter.ToArray());
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void outToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Obvevel.Win.WinControl.DgvToExcel(dgv1, false);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var frm = new frmSaleCheck();
            frm.ShowDialog();
        }

        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            // Saves the column settings under InputFormName, then applies them to the grid.
            new SM2.BLL.USER_DGV_COLUMN_SET().Save(conSetDgv1.InputFormName, conSetDgv1.InputList);
            conSetDgv1.SetConfig();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            var frm = new Obvevel.Win.frmFileter(this.dgv1, 0, 0);
            frm.InputIdentification = string.Format("{0}.{1}", this.GetType().Name, this.Name);
            if (filterByte != null)
            {
                frm.InputHistory = (List<HistoryFiter>)Serialization.Deserialize(filterByte);
            }
            frm.ReturnValue += (r) =>
            {
                // Reloads with the SQL the dialog returned and keeps its updated history for the
                // next session.
                this.LoadData(r.Sql, r.Parameters.ToArray());
                filterByte = Serialization.Serialize(frm.InputHistory);
            };
            frm.ShowDialog();
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void y延期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Continues only when the user holds right SALEA02.
            if (!SM2.Win.Helper.CheckRight("SALEA02"))
            {
                return;
            }

            // pbin.Current is the binding source's current row and is null when the list is empty.
            var row = (DataRowView)pbin.Current;
            if (row == null)
            {
                return;
            }
            var frm = new frmSaleCheckExtension();
            frm.InpuSaleCheck = row.Row.Row2Mode<SM2.Model.SaleCheck>();
            frm.ShowDialog();
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            if (!SM2.Win.Helper.CheckRight("SALE204"))
            {
                return;
            }
            List<SM2.Model.General> mods = new List<SM2.Model.General>();
            //5 查询条件 
            string _where = wheremod.Sql.ToUpper();
            for (int i = 0; i < wheremod.Parameters.Count; i++)
            {
                _where = _where.Replace(wheremod.Parameters[i].ParameterName.ToUpper(), wheremod.Parameters[i].Value.ToString());
            }
            for (int i = 0; i < dgv1.ColumnCount; i++)
            {
                _where = _where.Replace(dgv1.Columns[i].DataPropertyName.ToUpper(), dgv1.Columns[i].HeaderText);
            }
            mods.Add(new SM2.Model.General { ID = "xwhere", Name = _where });
            // Exports header rows joined with their lines for every ID matching the last clause,
            // using its original parameters. When no clause was recorded, "(1=1)" selects all IDs.
            string sql = string.Format(@"SELECT * FROM SaleCheck  P INNER JOIN SaleCheckLine L ON L.ID = P.ID
WHERE  P.ID IN (SELECT ID FROM dbo.SaleCheck WHERE {0})", string.IsNullOrEmpty(wheremod.Sql) ? "(1=1)" : wheremod.Sql);
            var d = BLL.Helper.GetDataSet(sql, wheremod.Parameters.ToArray());
            Helper.OutReport(d, this.Text, mods.ToArray());
        }

        /// <summary>
        /// 设置打印格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetPrintFormat_Click(object sender, EventArgs e)
        {
            // Gives the report designer up to ten joined rows and an xwhere entry shaped like the
            // one btnOut_Click passes.
            var d = BLL.Helper.GetDataSet("SELECT TOP 10 * FROM SaleCheck  P INNER JOIN SaleCheckLine L ON L.ID = P.ID", new SqlParameter[0]);
            List<SM2.Model.General> mods = new List<SM2.Model.General>();
            mods.Add(new SM2.Model.General { ID = "xwhere", Name = "查询条件 ZAAA=@AAAAA" });
            Helper.EditReport(d, this.Text, mods.ToArray());
        }

    }
}
