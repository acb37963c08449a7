/*
 * Shows rows of the STOCK_SUBLEDAGER table in a read-only grid, loaded through a filter dialog
 * that opens on form load and again from the two filter buttons; each load puts the returned WHERE
 * text and parameters into a SELECT and binds the result through bin1. When a caller sets
 * ReturnValue, picking rows (menu, double-click or Enter) reads those rows again by ID through the
 * BLL, passes them back and closes the form. Column settings, the quick-search column and the
 * filter history are read in LoadConfig and written back when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SM2.BLL;
using System.Data.SqlClient;
using Obvevel.Win;
using Obvevel.Plug;
using SM2.Model;

namespace SM2.Win.Inventory
{
    public partial class frmStockSubledager : Form
    {
        SM2.BLL.STOCK_BILL bll = new SM2.BLL.STOCK_BILL();
        /// <summary>
        /// Serialized filter history: read in LoadConfig, replaced after each advanced filter and
        /// saved on closing; while it is null the filter dialog gets no InputHistory.
        /// </summary>
        private byte[] filterByte;

        IniFiles ini = new IniFiles("system.ini");
        /// <summary>
        /// Used only by the refresh menu item; nothing in this form assigns them, so an empty value
        /// reloads all rows.
        /// </summary>
        public string InputWhereStr;
        public List<SqlParameter> InputWhereParameter = new List<SqlParameter>();

        /// <summary>
        /// Must be set before the form loads: LoadConfig shows the Select menu item only when it is
        /// non-null, and double-click and Enter return rows only then.
        /// </summary>
        public Action<List<SM2.Model.STOCK_SUBLEDAGER>> ReturnValue;

        public frmStockSubledager()
        {
            InitializeComponent();
            dgv1.Focus();
            dgv1.AutoGenerateColumns = false;
            dgv1.DataError += (s, e) =>
            {
                // Reports a bad cell value in the red status label, giving the column header and
                // the exception message.
                tsLab1.Text = string.Format("当前行 [{0}] 列 {1}", dgv1.Columns[e.ColumnIndex].HeaderText, e.Exception.Message);
            };
            txtQuery.KeyDown += (obj, ev) =>
            {
                if (ev.KeyData == Keys.Return)
                {
                    // Filters the already loaded table in memory, with no database query; with
                    // column code NAME and text abc the filter becomes NAME LIKE '%abc%'. Nothing
                    // happens if no column is selected.
                    if (cboxColumn.SelectedValue != null)
                        bin1.Filter = string.Format("{0} LIKE '%{1}%'", cboxColumn.SelectedValue, Expand.SQLEncode(txtQuery.Text));
                }
            };
            dgv1.CellDoubleClick += (obj, ev) =>
            {
                if (ReturnValue != null)
                    SeleteRowToModel();
            };
            dgv1.KeyDown += (obj, ev) =>
            {
                if (ev.KeyData == Keys.Return && ReturnValue != null)
                    SeleteRowToModel();
            };
        }

        private void frmCustomerList_Load(object sender, EventArgs e)
        {
            // Grid settings and rights must be applied before the dialog runs, because its
            // callback loads data into dgv1; LoadConfig2 then rebuilds the search column list and
            // restores the saved choice.
            LoadConfig();
            frmStockFilter frm = new frmStockFilter();
            frm.ReturnValue += (r) =>
            {
                LoadData(r.Sql, r.Parameters.ToArray());
            };
            frm.ShowDialog();
            LoadConfig2();
        }

        private void LoadConfig()
        {
            conSetDgv1.InputDgv = dgv1;
            // The settings key is the namespace plus the pinyin of the window title with spaces
            // removed, so changing the title changes the key and the saved column settings no
            // longer match.
            conSetDgv1.InputFormName = string.Format("{0}.{1}", GetType().Namespace, PinYinHelper.GetPinYin(this.Text, false, true).Replace(" ", ""));
            conSetDgv1.InputList = new SM2.BLL.USER_DGV_COLUMN_SET().GetByTabName(conSetDgv1.InputFormName);
            conSetDgv1.LoadConfig();

            var list = new List<Obvevel.Model.BasicAttribute>();
            // Lists only columns whose ValueType is String at this point, since the quick search
            // builds a text LIKE filter.
            for (int i = 0; i < dgv1.Columns.Count; i++)
            {
                if (dgv1.Columns[i].ValueType == typeof(System.String))
                {
                    Obvevel.Model.BasicAttribute model = new Obvevel.Model.BasicAttribute { Code = dgv1.Columns[i].DataPropertyName, Name = dgv1.Columns[i].HeaderText };
                    list.Add(model);
                }
            }

            cboxColumn.DataSource = list;
            cboxColumn.ValueMember = "Code";
            cboxColumn.DisplayMember = "Name";

            cboxColumn.SelectedValue = ini.ReadString(this.Name, cboxColumn.Name, "");

            selectToolStripMenuItem.Visible = ReturnValue != null;

            this.filterByte = SM2.BLL.USER_FORM_CONFIG.GetValue(string.Format("{0}.{1}", GetType().Namespace, this.Name));
            List<SM2.Model.SYS_TABLE_COLUMN> ll = new SM2.BLL.SYS_TABLE_COLUMN().GetListByTbName("STOCK_SUBLEDAGER", "CHS").Where(r =>
            {
                // && binds tighter than ?:, so this keeps columns that have a RIGHT_ID and an
                // IS_PRIMARY of exactly false; a null IS_PRIMARY fails the comparison and the row
                // is dropped.
                return !string.IsNullOrEmpty(r.RIGHT_ID) && r.IS_PRIMARY == false ? r.IS_PRIMARY.HasValue : false;
            }).ToList();
            foreach (var l in ll)
            {
                // Looks the column up as "dgv" + COLUMN_ID, so grid column names must follow that
                // pattern or the indexer returns null.
                dgv1.Columns["dgv" + l.COLUMN_ID].Visible = SM2.BLL.Login.IsRight(l.RIGHT_ID);
            }
        }

        private void LoadConfig2()
        {
            var list = new List<Obvevel.Model.BasicAttribute>();
            for (int i = 0; i < dgv1.Columns.Count; i++)
            {
                if (dgv1.Columns[i].ValueType == typeof(System.String))
                {
                    Obvevel.Model.BasicAttribute model = new Obvevel.Model.BasicAttribute { Code = dgv1.Columns[i].DataPropertyName, Name = dgv1.Columns[i].HeaderText };
                    list.Add(model);
                }
            }

            cboxColumn.DataSource = list;
            cboxColumn.ValueMember = "Code";
            cboxColumn.DisplayMember = "Name";
            cboxColumn.SelectedValue = ini.ReadString(this.Name, cboxColumn.Name, "");
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            Obvevel.Win.frmFileter frm = new Obvevel.Win.frmFileter(dgv1, 0, 0);
            frm.InputIdentification = string.Format("{0}.{1}", this.GetType().Name, this.Name);
            if (filterByte != null)
            {
                frm.InputHistory = (List<Obvevel.Model.HistoryFiter>)Obvevel.Plug.Serialization.Deserialize(filterByte);
            }
            frm.ReturnValue += (r) =>
            {
                LoadData(r.Sql, r.Parameters.ToArray());
                // Keeps the dialog's updated history so the next filter shows it and FormClosing
                // saves it.
                filterByte = Obvevel.Plug.Serialization.Serialize(frm.InputHistory);
            };
            frm.ShowDialog();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData(string whereStr, params SqlParameter[] sqlParameter)
        {
            // whereStr is appended as written, while values arrive as parameters; an empty
            // whereStr gives every row, always sorted by ROWID.
            StringBuilder strsql = new StringBuilder(" SELECT * FROM STOCK_SUBLEDAGER  ");
            if (!string.IsNullOrEmpty(whereStr))
                strsql.Append(" WHERE  ").Append(whereStr);
            strsql.Append(" ORDER BY ROWID ");
            bin1.DataSource = SM2.BLL.Helper.GetDataSet(strsql.ToString(), sqlParameter).Tables[0];
            // Binding through bin1 lets the quick search filter apply to this table.
            dgv1.DataSource = bin1;
        }

        /// <summary>
        /// 明细点击关闭
        /// </summary>
        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 右键
        private void selectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SeleteRowToModel();
        }

        private void SeleteRowToModel()
        {
            if (ReturnValue != null)
            {
                var paraId = new List<string>();
                var paras = new List<SqlParameter>();
                // Adds one parameter per selected row: two rows give "ID IN ( @v0,@v1 )". With no
                // selection the callback is skipped but the form still closes.
                for (int i = 0; i < dgv1.SelectedRows.Count; i++)
                {
                    paraId.Add("@v" + i);
                    paras.Add(new SqlParameter("@v" + i, dgv1.SelectedRows[i].Cells["dgvID"].Value.ToString()));
                }
                if (paraId.Count > 0)
                    ReturnValue(bll.GetSubledagerByWhere(string.Format("ID IN ( {0} )", string.Join(",", paraId)), paras.ToArray()));
                this.Close();
            }
        }

        private void modifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmStockSubledager frm = new frmStockSubledager();
            frm.ShowDialog();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reloads with InputWhereStr, not the last filter chosen in a dialog.
            LoadData(this.InputWhereStr, this.InputWhereParameter.ToArray());
        }

        private void outToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WinControl.DgvToExcel(dgv1,false);
        }
        #endregion

        private void btnAdd_Click(object sender, EventArgs e)
        {

        }

        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            // Saves the column settings under the same key LoadConfig read them from, then applies
            // them to the grid.
            new  BLL.USER_DGV_COLUMN_SET().Save(conSetDgv1.InputFormName, conSetDgv1.InputList);
            conSetDgv1.SetConfig();
        }

        private void frmCustomerList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Uses the namespace plus form Name as key, matching the read in LoadConfig; the
            // search column goes to system.ini in a section named after the form.
            SM2.BLL.USER_FORM_CONFIG.SetValue(string.Format("{0}.{1}", GetType().Namespace, this.Name), this.filterByte);
            if (cboxColumn.SelectedValue != null)
                ini.WriteString(this.Name, cboxColumn.Name, cboxColumn.SelectedValue.ToString());
        }

        private void btnSFileter_Click(object sender, EventArgs e)
        {
            frmStockFilter frm = new frmStockFilter();
            frm.ReturnValue += (r) =>
            {
                LoadData(r.Sql, r.Parameters.ToArray());
            };
            frm.ShowDialog();
        }

    }
}
