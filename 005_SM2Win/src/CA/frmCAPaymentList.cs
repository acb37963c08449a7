/*
 * Shows payment records from the CAPaymentList view in a grid and lets the user search, filter,
 * open, add and delete them. On load, LoadConfig builds the base WHERE clause and restores saved
 * settings, LoadData queries and binds the rows, and LoadConfig2 fills the quick-search column
 * list. InputWhereStr and InputWhereParameter are the shared base condition that every reload
 * after an edit, add, delete or refresh reuses. Filter history, the quick-search column and the
 * day count are kept across sessions and written back when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Obvevel.Model;
using Obvevel.Plug;
using Obvevel.Win;

namespace SM2.Win.CA
{
    /// <summary>
    /// 付款记录
    /// </summary>
    public partial class frmCAPaymentList : Form
    {
        SM2.BLL.CAPayment bll = new SM2.BLL.CAPayment();
        IniFiles ini = new IniFiles("system.ini");
        public string InputWhereStr;
        public List<SqlParameter> InputWhereParameter = new List<SqlParameter>();
        /// <summary>
        /// Serialized filter-dialog history. It is read in LoadConfig, replaced after each filter
        /// run and saved on closing.
        /// </summary>
        private byte[] filterByte = null;

        public frmCAPaymentList()
        {
            InitializeComponent();
            dgv1.AutoGenerateColumns = false;
            // Handling DataError shows the failing column header and message in the status label
            // instead of the grid's default error dialog.
            dgv1.DataError += (s, e) => { tsLab1.Text = string.Format("当前行 [{0}] 列 {1}", dgv1.Columns[e.ColumnIndex].HeaderText, e.Exception.Message); };
            // Enter filters the already loaded rows in memory through bin1 without querying again.
            // Nothing happens until a column is chosen in cboxColumn.
            txtQuery.KeyDown += (obj, ev) => { if (ev.KeyData == Keys.Return && cboxColumn.SelectedValue != null) { bin1.Filter = string.Format("{0} LIKE '%{1}%'", cboxColumn.SelectedValue, txtQuery.Text.SQLEncode()); } };
            dgv1.CellDoubleClick += (obj, ev) => { Modify(); };
            dgv1.KeyDown += (obj, ev) => { if (ev.KeyData == Keys.Return) { Modify(); } };
        }

        /// <summary>
        /// LoadConfig must run first because it supplies the default condition. LoadConfig2 runs
        /// after binding so the column value types match the loaded table.
        /// </summary>
        private void frmList_Load(object sender, EventArgs e)
        {
            LoadConfig();
            LoadData(InputWhereStr, InputWhereParameter.ToArray());
            LoadConfig2();
        }

        private void LoadConfig()
        {
            txtSetLoadDate.Text = ini.ReadString(this.Name, txtSetLoadDate.Name, "30");
            if (string.IsNullOrEmpty(InputWhereStr))
            {
                // With a setting of 7, this keeps rows created on or after the date seven days
                // before today.
                InputWhereStr = "(CreateTime >=CONVERT(DATE,GETDATE()-@Decrease,102))";
                int decrease = 30;
                // Non-numeric text falls back to 30 days.
                if (!int.TryParse(txtSetLoadDate.Text, out decrease)) decrease = 30;
                InputWhereParameter.Add(new SqlParameter("@Decrease", decrease));
            }
            conSetDgv1.InputDgv = dgv1;
            // The grid-layout key is the namespace plus the pinyin of the form title with spaces
            // removed.
            conSetDgv1.InputFormName = this.GetType().Namespace + "." + PinYinHelper.GetPinYin(this.Text, false, true).Replace(" ", "");
            conSetDgv1.InputList = new SM2.BLL.USER_DGV_COLUMN_SET().GetByTabName(conSetDgv1.InputFormName);
            conSetDgv1.LoadConfig();
            cboxColumn.SelectedValue = ini.ReadString(this.Name, cboxColumn.Name, "");
            filterByte = SM2.BLL.USER_FORM_CONFIG.GetValue(this.GetType().Namespace + "." + this.Name);
            // Only non-primary columns tied to a RIGHT_ID are gated. Each is found by the name
            // "dgv" + COLUMN_ID, so grid column names must follow that pattern.
            List<SM2.Model.SYS_TABLE_COLUMN> ls = new SM2.BLL.SYS_TABLE_COLUMN().GetListByTbName("CAPaymentList", "CHS").Where(r => !string.IsNullOrEmpty(r.RIGHT_ID) && r.IS_PRIMARY == false).ToList();
            foreach (var item in ls) { dgv1.Columns["dgv" + item.COLUMN_ID].Visible = SM2.BLL.Login.IsRight(item.RIGHT_ID); }
        }

        private void LoadConfig2()
        {
            List<BasicAttribute> comboList = new List<BasicAttribute>();
            for (int i = 0; i < dgv1.Columns.Count; i++)
            {
                // Only string-typed columns are offered for quick search, because the search
                // applies a LIKE filter.
                if (dgv1.Columns[i].ValueType == typeof(string))
                {
                    comboList.Add(new BasicAttribute { Code = dgv1.Columns[i].DataPropertyName, Name = dgv1.Columns[i].HeaderText });
                }
            }
            cboxColumn.DataSource = comboList; cboxColumn.ValueMember = "Code"; cboxColumn.DisplayMember = "Name";
            // Applies the saved column again now that the combo has its item list.
            cboxColumn.SelectedValue = ini.ReadString(this.Name, cboxColumn.Name, "");
        }

        private void LoadData(string whereStr, params SqlParameter[] sqlParameter)
        {
            StringBuilder strSql = new StringBuilder(" SELECT * FROM CAPaymentList  ");
            // Rows are sorted newest first, with or without a condition.
            if (!string.IsNullOrEmpty(whereStr)) { strSql.Append(" WHERE  ").Append(whereStr); }
            strSql.Append(" ORDER BY CreateTime DESC ");
            // Mono throws on rebinding while the current row lies beyond the new rows.
            bin1.Position = 0;
            bin1.DataSource = SM2.BLL.Helper.GetDataSet(strSql.ToString(), sqlParameter).Tables[0];
            dgv1.DataSource = bin1;
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            frmFileter frm = new frmFileter(dgv1, 0, 0);
            frm.InputIdentification = this.GetType().Name + "." + this.Name;
            if (filterByte != null)
            { frm.InputHistory = (List<HistoryFiter>)Serialization.Deserialize(filterByte); }
            // When the dialog returns, the grid is reloaded with the dialog's own SQL and
            // parameters, and its updated history is stored for the next run and for saving.
            frm.ReturnValue += r =>
            {
                LoadData(r.Sql, r.Parameters.ToArray());
                filterByte = Serialization.Serialize(frm.InputHistory);
            };
            frm.ShowDialog();
        }

        private void modifyToolStripMenuItem_Click(object sender, EventArgs e) { Modify(); }

        /// <summary> 打开付款单，可在列表的单据间翻页 </summary>
        private void Modify()
        {
            if (dgv1.CurrentRow == null) { return; }
            // IDs are collected in grid order so the editor can page through the list. The current
            // row's position in the de-duplicated list becomes the starting index.
            List<Guid> listId = new List<Guid>();
            for (int i = 0; i < dgv1.Rows.Count; i++)
            {
                listId.Add((Guid)dgv1.Rows[i].Cells[dgvID.Name].Value);
            }
            frmCAPayment frm = new frmCAPayment();
            frm.IDS = listId.Distinct().ToList();
            frm.cuIdIndex = frm.IDS.IndexOf((Guid)dgv1[dgvID.Name, dgv1.CurrentRow.Index].Value);
            // On close, the grid reloads with InputWhereStr and its parameters.
            frm.FormClosed += (obj, ev) => { LoadData(InputWhereStr, InputWhereParameter.ToArray()); };
            frm.ShowDialog();
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e) { Add(); }

        private void btnAdd_Click(object sender, EventArgs e) { Add(); }

        private void Add()
        {
            // Adding requires right CA402, the same right that deletion checks.
            if (!Helper.CheckRight("CA402")) { return; }
            frmCAPayment frm = new frmCAPayment();
            frm.FormClosed += (obj, ev) => { LoadData(InputWhereStr, InputWhereParameter.ToArray()); };
            frm.ShowDialog();
        }

        /// <summary> 删除选中行的单据，已锁单的跳过 </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("CA402")) { return; }
            List<Guid> listId = new List<Guid>();
            for (int i = 0; i < dgv1.SelectedRows.Count; i++)
            {
                // Rows whose IsLock is "Y" are skipped. If every selected row is locked, the
                // method returns without asking for confirmation.
                if ("Y".Equals(dgv1.SelectedRows[i].Cells[dgvIsLock.Name].Value)) { continue; }
                listId.Add((Guid)dgv1.SelectedRows[i].Cells[dgvID.Name].Value);
            }
            if (listId.Count < 1) { return; }
            if (Helper.ShowDeleteDig())
            {
                // Each distinct ID is deleted separately, and the grid reloads once afterwards.
                foreach (Guid id in listId.Distinct())
                {
                    bll.Delete(id);
                }
                LoadData(InputWhereStr, InputWhereParameter.ToArray());
            }
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e) { LoadData(InputWhereStr, InputWhereParameter.ToArray()); }

        private void outToolStripMenuItem_Click(object sender, EventArgs e) { dgv1.DgvToExcel(false); }

        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            // Stores the column layout under InputFormName, the key LoadConfig uses to read it
            // back.
            new SM2.BLL.USER_DGV_COLUMN_SET().Save(conSetDgv1.InputFormName, conSetDgv1.InputList);
            conSetDgv1.SetConfig();
        }

        private void btnClosed_Click(object sender, EventArgs e) { this.Close(); }

        private void frmList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the filter history, the quick-search column and the day count for the next
            // time the form opens.
            SM2.BLL.USER_FORM_CONFIG.SetValue(this.GetType().Namespace + "." + this.Name, filterByte);
            if (cboxColumn.SelectedValue != null)
            { ini.WriteString(this.Name, cboxColumn.Name, cboxColumn.SelectedValue.ToString()); }
            ini.WriteString(this.Name, txtSetLoadDate.Name, txtSetLoadDate.Text);
        }
    }
}
