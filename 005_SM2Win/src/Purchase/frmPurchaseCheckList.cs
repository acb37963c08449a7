/*
 * Lists PurchaseCheck records in a grid, either for browsing and editing or, when a caller sets
 * ReturnValue, as a picker that hands the chosen records back and closes. On load, LoadConfig
 * restores settings from system.ini and builds a default date filter, LoadData runs the query, and
 * LoadConfig2 builds the search-column list. LoadConfig2 must follow LoadData because the grid's
 * columns come from the returned table. Saved filter history travels as serialized bytes in
 * filterByte and is written back, with the ini values, when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SM2.BLL;
using Obvevel.Model;
using Obvevel.Plug;
using Obvevel.Win;

namespace SM2.Win.Purchase
{
    public partial class frmPurchaseCheckList : Form
    {
        private byte[] filterByte = null;
        SM2.BLL.PurchaseCheck bll = new SM2.BLL.PurchaseCheck();
        IniFiles ini = new IniFiles("system.ini");
        /// <summary>
        /// Where clause and parameters used by the first load, by every refresh and by the reload
        /// after editing; a result from the filter dialog is not stored here, so a refresh drops
        /// back to these.
        /// </summary>
        public string InputWhereStr;
        public List<SqlParameter> InputWhereParameter = new List<SqlParameter>();
        public Action<List<SM2.Model.PurchaseCheck>> ReturnValue;           // 返回值

        public frmPurchaseCheckList()
        {
            InitializeComponent();
            dgv1.Focus();
            dgv1.AutoGenerateColumns = true;
            // Replaces the grid's default data-error dialog with a message in the status label
            // naming the column's header text.
            dgv1.DataError += (s, e) => { tsLab1.Text = string.Format("当前行 [{0}] 列 {1}", dgv1.Columns[e.ColumnIndex].HeaderText, e.Exception.Message); };
            txtQuery.KeyDown += (obj, ev) =>
            {
                if (ev.KeyData == Keys.Return && cboxColumn.SelectedValue != null)
                {
                    // Filters the rows already bound, without a new query: a contains match on the
                    // chosen column, e.g. column SN and text 12 keeps rows whose SN holds "12".
                    bin1.Filter = string.Format("{0} LIKE '%{1}%'", cboxColumn.SelectedValue, txtQuery.Text.SQLEncode());
                }
            };
            // In picker mode a double-click returns the selection; otherwise it opens the editor.
            dgv1.CellDoubleClick += (obj, ev) => { if (ReturnValue != null) { SeleteRowToModel(); } else { Modify(); } };
            dgv1.KeyDown += (obj, ev) => { if (ev.KeyData == Keys.Return) { if (ReturnValue != null) { SeleteRowToModel(); } else { Modify(); } } };
        }

        private void frmPurchaseCheckList_Load(object sender, EventArgs e)
        {
            LoadConfig();
            LoadData(InputWhereStr, InputWhereParameter.ToArray());
            LoadConfig2();
        }

        private void LoadConfig()
        {
            txtSetLoadDate.Text = ini.ReadString(Name, txtSetLoadDate.Name, "30");
            if (string.IsNullOrEmpty(InputWhereStr))
            {
                // GETDATE()-@Decrease subtracts whole days and CONVERT to DATE drops the time, so
                // with 30 the cutoff is midnight 30 days ago.
                InputWhereStr = "(CreateTime >=CONVERT(DATE,GETDATE()-@Decrease,102))";
                int dec = 30;
                // TryParse sets dec to 0 on failure, so it is reset; text "abc" gives 30 and "7"
                // gives 7.
                if (!int.TryParse(txtSetLoadDate.Text, out dec))
                {
                    dec = 30;
                }
                InputWhereParameter.Add(new SqlParameter("@Decrease", dec));
            }
            conSetDgv1.InputDgv = dgv1;
            // The column-settings key is the namespace plus the pinyin of the window title with
            // spaces removed.
            conSetDgv1.InputFormName = string.Format("{0}.{1}", GetType().Namespace, PinYinHelper.GetPinYin(Text, false, true).Replace(" ", ""));
            conSetDgv1.InputList = new SM2.BLL.USER_DGV_COLUMN_SET().GetByTabName(conSetDgv1.InputFormName);
            conSetDgv1.LoadConfig();
            // The select menu item only shows in picker mode.
            selectToolStripMenuItem.Visible = ReturnValue != null;
            filterByte = SM2.BLL.USER_FORM_CONFIG.GetValue(string.Format("{0}.{1}", GetType().Namespace, Name));
        }

        private void LoadConfig2()
        {
            List<BasicAttribute> lis = new List<BasicAttribute>();
            for (int i = 0; i < dgv1.Columns.Count; i++)
            {
                // Only string columns are offered for the Enter search, since the filter uses
                // LIKE.
                if (dgv1.Columns[i].ValueType == typeof(string))
                {
                    lis.Add(new BasicAttribute { Code = dgv1.Columns[i].DataPropertyName, Name = dgv1.Columns[i].HeaderText });
                }
            }
            cboxColumn.DataSource = lis;
            cboxColumn.ValueMember = "Code";
            cboxColumn.DisplayMember = "Name";
            cboxColumn.SelectedValue = ini.ReadString(Name, cboxColumn.Name, "");
            // Hides non-key columns whose RIGHT_ID the login lacks; columns not found as "dgv"
            // plus COLUMN_ID are skipped.
            foreach (SM2.Model.SYS_TABLE_COLUMN item in new SM2.BLL.SYS_TABLE_COLUMN().GetListByTbName("PurchaseCheck", "CHS").Where(r => !string.IsNullOrEmpty(r.RIGHT_ID) && r.IS_PRIMARY == false))
            {
                DataGridViewColumn c = dgv1.Columns["dgv" + item.COLUMN_ID];
                if (c != null)
                {
                    c.Visible = Login.IsRight(item.RIGHT_ID);
                }
            }
        }

        private void LoadData(string whereStr, params SqlParameter[] sqlParameter)
        {
            StringBuilder sb = new StringBuilder(" SELECT * FROM PurchaseCheck  ");
            if (!string.IsNullOrEmpty(whereStr))
            {
                sb.Append(" WHERE  ").Append(whereStr);
            }
            // Newest records first.
            sb.Append(" ORDER BY CreateTime DESC ");
            // Mono throws on rebinding while the current row lies beyond the new rows.
            bin1.Position = 0;
            bin1.DataSource = SM2.BLL.Helper.GetDataSet(sb.ToString(), sqlParameter).Tables[0];
            dgv1.DataSource = bin1;
        }

        private void selectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SeleteRowToModel();
        }

        void SeleteRowToModel()
        {
            if (ReturnValue != null)
            {
                List<Guid> ids = new List<Guid>();
                for (int i = 0; i < dgv1.SelectedRows.Count; i++)
                {
                    // The ID cell must hold a Guid, or the cast throws.
                    ids.Add((Guid)dgv1.SelectedRows[i].Cells[dgvID.Name].Value);
                }
                // With nothing selected the callback is not called and the form stays open.
                if (ids.Count < 1)
                {
                    return;
                }
                ReturnValue(bll.GetListByIds(ids));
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
                frmPurchaseCheck frm = new frmPurchaseCheck();
                List<Guid> ids = new List<Guid>();
                // Collects IDs of all rows in their current order so the edit form can step
                // through them; cuIdIndex marks the row that was current.
                for (int i = 0; i < dgv1.Rows.Count; i++)
                {
                    ids.Add((Guid)dgv1.Rows[i].Cells[dgvID.Name].Value);
                }
                frm.IDS = ids.Distinct().ToList();
                frm.cuIdIndex = frm.IDS.IndexOf((Guid)dgv1[dgvID.Name, dgv1.CurrentCell.RowIndex].Value);
                // Reloads with the stored where clause once the editor closes, so edits show in
                // the list.
                frm.FormClosed += (obj, ev) => { LoadData(InputWhereStr, InputWhereParameter.ToArray()); };
                frm.ShowDialog();
            }
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No reload follows adding a record here; Refresh shows it.
            new frmPurchaseCheck().ShowDialog();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            new frmPurchaseCheck().ShowDialog();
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

        private void btnFilter_Click(object sender, EventArgs e)
        {
            frmFileter frm = new frmFileter(dgv1, 0, 0);
            frm.InputIdentification = string.Format("{0}.{1}", GetType().Name, Name);
            // Earlier filter history is handed to the dialog only when some was loaded or saved in
            // this session.
            if (filterByte != null)
            {
                frm.InputHistory = (List<HistoryFiter>)Serialization.Deserialize(filterByte);
            }
            frm.ReturnValue += r =>
            {
                // Reloads with the dialog's SQL, then keeps its updated history in filterByte for
                // saving at close.
                LoadData(r.Sql, r.Parameters.ToArray());
                filterByte = Serialization.Serialize(frm.InputHistory);
            };
            frm.ShowDialog();
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmPurchaseCheckList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the filter history under namespace plus form name, the same key LoadConfig
            // reads.
            SM2.BLL.USER_FORM_CONFIG.SetValue(string.Format("{0}.{1}", GetType().Namespace, Name), filterByte);
            if (cboxColumn.SelectedValue != null)
            {
                ini.WriteString(Name, cboxColumn.Name, cboxColumn.SelectedValue.ToString());
            }
            // The day count is saved as typed; LoadConfig parses it again and falls back to 30.
            ini.WriteString(Name, txtSetLoadDate.Name, txtSetLoadDate.Text);
        }
    }
}
