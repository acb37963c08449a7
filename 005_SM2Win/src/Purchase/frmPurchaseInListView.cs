/*
 * Lists purchase-in detail rows from PURCHASE_IN_LIST_VIEW in a grid, either to browse and edit
 * them or, when a caller sets ReturnValue, to pick rows and hand them back. On load, LoadConfig
 * builds a default date window, column layout and column rights, then LoadData queries the view,
 * and LoadConfig2 fills the quick-search column list. The where text and its parameters in
 * InputWhereStr and InputWhereParameter are reused by every reload after an edit, add, delete or
 * refresh. Filter history, the search column and the day window are saved when the form closes and
 * restored on the next open.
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
using Obvevel.Model;
using Obvevel.Plug;
using Obvevel.Win;

namespace SM2.Win.Purchase
{
    public partial class frmPurchaseInListView : Form
    {
        SM2.BLL.PURCHASE_IN bll = new SM2.BLL.PURCHASE_IN();
        IniFiles ini = new IniFiles("system.ini");
        /// <summary>
        /// Serialized filter history for the filter dialog; read from user form config in
        /// LoadConfig and written back in FormClosing.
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
        /// 返回选中的明细
        /// </summary>
        public Action<List<PURCHASE_IN_LIST_VIEW>> ReturnValue;

        public frmPurchaseInListView()
        {
            InitializeComponent();
            dgv1.Focus();
            // Only the columns defined in the designer are shown, so cell lookups by column name
            // such as dgvID and dgvROWID stay valid.
            dgv1.AutoGenerateColumns = false;
            dgv1.DataError += (s, e) => { tsLab1.Text = string.Format("当前行 [{0}] 列 {1}", dgv1.Columns[e.ColumnIndex].HeaderText, e.Exception.Message); };
            // Enter filters the already loaded rows on the client through the binding source,
            // matching any part of the text in the chosen column; it runs no new query.
            txtQuery.KeyDown += (obj, ev) => { if (ev.KeyData == Keys.Return && cboxColumn.SelectedValue != null) { bin1.Filter = string.Format("{0} LIKE '%{1}%'", cboxColumn.SelectedValue, txtQuery.Text.SQLEncode()); } };
            // A set ReturnValue puts the form in pick mode, so a double-click returns the
            // selection; otherwise it opens the editor.
            dgv1.CellDoubleClick += (obj, ev) => { if (ReturnValue != null) { SeleteRowToModel(); } else { Modify(); } };
            dgv1.KeyDown += (obj, ev) => { if (ev.KeyData == Keys.Return) { if (ReturnValue != null) { SeleteRowToModel(); } else { Modify(); } } };
        }

        private void frmPurchaseInListView_Load(object sender, EventArgs e)
        {
            LoadConfig();
            LoadData(InputWhereStr, InputWhereParameter.ToArray());
            LoadConfig2();
        }

        private void LoadConfig()
        {
            txtSetLoadDate.Text = ini.ReadString(Name, txtSetLoadDate.Name, "30");
            // The default window is used only when the caller passed no where text. Example: 30
            // gives rows created since midnight 30 days before today, because the subtracted date
            // is converted to DATE. Text that does not parse falls back to 30.
            if (string.IsNullOrEmpty(InputWhereStr))
            {
                InputWhereStr = "(CREATE_TIME >=CONVERT(DATE,GETDATE()-@Decrease,102))";
                int decrease = 30;
                if (!int.TryParse(txtSetLoadDate.Text, out decrease)) decrease = 30;
                InputWhereParameter.Add(new SqlParameter("@Decrease", decrease));
            }
            conSetDgv1.InputDgv = dgv1;
            // The layout key is the namespace plus the pinyin of the form caption with spaces
            // removed, so the saved column settings follow the caption text.
            conSetDgv1.InputFormName = GetType().Namespace + "." + PinYinHelper.GetPinYin(Text, false, true).Replace(" ", "");
            conSetDgv1.InputList = new SM2.BLL.USER_DGV_COLUMN_SET().GetByTabName(conSetDgv1.InputFormName);
            conSetDgv1.LoadConfig();
            // ReturnValue must be set before the form loads, or the select menu stays hidden.
            selectToolStripMenuItem.Visible = ReturnValue != null;
            filterByte = SM2.BLL.USER_FORM_CONFIG.GetValue(GetType().Namespace + "." + Name);
            // Columns tied to a right ID, other than primary keys, are hidden when the logged-in
            // user lacks that right; grid columns are matched by the name "dgv" plus the column
            // ID.
            foreach (SM2.Model.SYS_TABLE_COLUMN item in new SM2.BLL.SYS_TABLE_COLUMN().GetListByTbName("PURCHASE_IN_LIST_VIEW", "CHS").Where(r => !string.IsNullOrEmpty(r.RIGHT_ID) && r.IS_PRIMARY == false))
            {
                DataGridViewColumn c = dgv1.Columns["dgv" + item.COLUMN_ID];
                if (c != null)
                {
                    c.Visible = Login.IsRight(item.RIGHT_ID);
                }
            }
        }

        private void LoadConfig2()
        {
            List<BasicAttribute> comboList = new List<BasicAttribute>();
            // Only string-typed columns are offered for the quick search, since its filter uses
            // LIKE.
            for (int i = 0; i < dgv1.Columns.Count; i++)
            {
                if (dgv1.Columns[i].ValueType == typeof(string))
                {
                    comboList.Add(new BasicAttribute { Code = dgv1.Columns[i].DataPropertyName, Name = dgv1.Columns[i].HeaderText });
                }
            }
            cboxColumn.DataSource = comboList;
            cboxColumn.ValueMember = "Code";
            cboxColumn.DisplayMember = "Name";
            cboxColumn.SelectedValue = ini.ReadString(Name, cboxColumn.Name, "");
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // The dialog's SQL replaces the where text only for this load; InputWhereStr is not
            // changed, so later reloads return to the original condition.
            frmFileter frm = new frmFileter(dgv1, 0, 0);
            frm.InputIdentification = GetType().Name + "." + Name;
            if (filterByte != null)
            {
                frm.InputHistory = (List<HistoryFiter>)Serialization.Deserialize(filterByte);
            }
            frm.ReturnValue += r =>
            {
                LoadData(r.Sql, r.Parameters.ToArray());
                filterByte = Serialization.Serialize(frm.InputHistory);
            };
            frm.ShowDialog();
        }

        /// <summary>
        /// Lines not yet reconciled show in red; PRICE and AMOUNT show only with the purchase
        /// price right for the vendors of all loaded rows.
        /// </summary>
        private void LoadData(string whereStr, params SqlParameter[] sqlParameter)
        {
            StringBuilder strSql = new StringBuilder(" SELECT * FROM PURCHASE_IN_LIST_VIEW  ");
            if (!string.IsNullOrEmpty(whereStr))
            {
                strSql.Append(" WHERE  ").Append(whereStr);
            }
            strSql.Append(" ORDER BY CREATE_TIME DESC ");
            // Mono throws on rebinding while the current row lies beyond the new rows.
            bin1.Position = 0;
            bin1.DataSource = SM2.BLL.Helper.GetDataSet(strSql.ToString(), sqlParameter).Tables[0];
            dgv1.DataSource = bin1;
            List<string> listVendorId = new List<string>();
            // Vendor IDs from every loaded row, duplicates included, go into one rights check, so
            // a single vendor without price rights hides PRICE and AMOUNT for all rows.
            for (int i = 0; i < dgv1.Rows.Count; i++)
            {
                listVendorId.Add(dgv1.Rows[i].Cells[dgvVENDOR_ID.Name].Value.ToString());
                // A null IS_REC value is not a bool, so that row keeps its normal color.
                if (dgv1[dgvIS_REC.Name, i].Value is bool && !(bool)dgv1[dgvIS_REC.Name, i].Value)
                {
                    dgv1.DgvSetRowFoneColor(i, Color.Red);
                }
            }
            bool priceRight = SM2.BLL.Login.GetPurchasePriceRightByVendor(listVendorId);
            dgvPRICE.Visible = priceRight;
            dgvAMOUNT.Visible = priceRight;
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void selectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SeleteRowToModel();
        }

        private void SeleteRowToModel()
        {
            if (ReturnValue != null)
            {
                List<Guid> idList = new List<Guid>();
                // ROWID identifies detail rows; an empty selection returns without calling back
                // and leaves the form open.
                for (int i = 0; i < dgv1.SelectedRows.Count; i++)
                {
                    idList.Add((Guid)dgv1.SelectedRows[i].Cells[dgvROWID.Name].Value);
                }
                if (idList.Count < 1)
                {
                    return;
                }
                ReturnValue(bll.GetListViewByRowIds(idList));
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
                frmPurchaseIn frm = new frmPurchaseIn();
                List<Guid> listId = new List<Guid>();
                // Every loaded row is collected, not only the selected one, so the editor can move
                // between documents; Distinct keeps one entry per document. Example: rows with IDs
                // A, A, B give IDS [A, B], and a current cell on the third row gives cuIdIndex 1.
                for (int i = 0; i < dgv1.Rows.Count; i++)
                {
                    listId.Add((Guid)dgv1.Rows[i].Cells[dgvID.Name].Value);
                }
                frm.IDS = listId.Distinct().ToList();
                frm.cuIdIndex = frm.IDS.IndexOf((Guid)dgv1[dgvID.Name, dgv1.CurrentCell.RowIndex].Value);
                // The grid is reloaded with the stored condition once the editor closes, so
                // changes show.
                frm.FormClosed += (obj, ev) => { LoadData(InputWhereStr, InputWhereParameter.ToArray()); };
                frm.ShowDialog();
            }
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Add();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Add();
        }

        private void Add()
        {
            if (!Helper.CheckRight("PURC202"))
            {
                return;
            }
            // InputType "+" opens the editor for a new entry instead of an existing document.
            frmPurchaseIn frm = new frmPurchaseIn() { InputType = "+" };
            frm.FormClosed += (obj, ev) => { LoadData(InputWhereStr, InputWhereParameter.ToArray()); };
            frm.ShowDialog();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC202"))
            {
                return;
            }
            // Several selected rows can share one document ID, so the list is made distinct before
            // deleting.
            List<Guid> listId = new List<Guid>();
            for (int i = 0; i < dgv1.SelectedRows.Count; i++)
            {
                listId.Add((Guid)dgv1.SelectedRows[i].Cells[dgvID.Name].Value);
            }
            // Nothing is deleted unless the user confirms, and the grid is reloaded afterwards.
            if (Helper.ShowDeleteDig())
            {
                bll.Delete(listId.Distinct().ToList());
                LoadData(InputWhereStr, InputWhereParameter.ToArray());
            }
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadData(InputWhereStr, InputWhereParameter.ToArray());
        }

        private void outToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgv1.DgvToExcel(false);
        }

        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            new SM2.BLL.USER_DGV_COLUMN_SET().Save(conSetDgv1.InputFormName, conSetDgv1.InputList);
            conSetDgv1.SetConfig();
        }

        private void frmPurchaseInListView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the filter history even when the dialog was never opened, writing back
            // whatever was loaded.
            SM2.BLL.USER_FORM_CONFIG.SetValue(GetType().Namespace + "." + Name, filterByte);
            if (cboxColumn.SelectedValue != null)
            {
                ini.WriteString(Name, cboxColumn.Name, cboxColumn.SelectedValue.ToString());
            }
            ini.WriteString(Name, txtSetLoadDate.Name, txtSetLoadDate.Text);
        }
    }
}
