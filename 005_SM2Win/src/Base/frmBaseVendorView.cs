/*
 * Lists vendors in a grid and works either as a picker or as a maintenance list. On load,
 * LoadConfig settles the where clause and restores the column layout and filter history, LoadData
 * queries the table into bin1, and LoadConfig2 fills the search-column box from the grid. When a
 * caller sets ReturnValue, double-click or Enter re-reads the selected rows as models, hands them
 * back and closes the form. Without a caller it opens the editor instead. Add, edit, delete and
 * refresh all reload with InputWhereStr and InputWhereParameter.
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

namespace SM2.Win.Base
{
    /// <summary>
    /// 供应商清单
    /// </summary>
    public partial class frmBaseVendorView : Form
    {
        BLL.BASE_VENDOR bll = new BLL.BASE_VENDOR();
        IniFiles ini = new IniFiles("system.ini");
        private byte[] filterByte;
        public string InputWhereStr;
        public List<SqlParameter> InputWhereParameter = new List<SqlParameter>();
        /// <summary> 返回值事件 </summary>
        public Action<List<SM2.Model.BASE_VENDOR>> ReturnValue;

        public frmBaseVendorView()
        {
            InitializeComponent();
            dgv1.Focus();
            dgv1.AutoGenerateColumns = false;
            dgv1.DataError += (s, e) => { tsLab1.Text = string.Format("当前行 [{0}] 列 {1}", dgv1.Columns[e.ColumnIndex].HeaderText, e.Exception.Message); };
            // Enter only filters the rows already loaded through bin1 and does not query again.
            // For example, a Code of NAME with text abc gives NAME LIKE '%abc%'.
            txtQuery.KeyDown += (obj, ev) => { if (ev.KeyData == Keys.Return && cboxColumn.SelectedValue != null) { bin1.Filter = string.Format("{0} LIKE '%{1}%'", cboxColumn.SelectedValue, txtQuery.Text.SQLEncode()); } };
            dgv1.CellDoubleClick += (obj, ev) => { if (ReturnValue != null) { SeleteRowToModel(); } else { Modify(); } };
            dgv1.KeyDown += (obj, ev) => { if (ev.KeyData == Keys.Return) { if (ReturnValue != null) { SeleteRowToModel(); } else { Modify(); } } };
        }

        private void frmBaseVendorView_Load(object sender, EventArgs e)
        {
            LoadConfig();
            // LoadConfig must run first because it puts the not-deleted condition into an empty
            // InputWhereStr.
            LoadData(InputWhereStr, InputWhereParameter.ToArray());
            LoadConfig2();
        }

        private void LoadConfig()
        {
            if (string.IsNullOrEmpty(InputWhereStr))
            {
                InputWhereStr = "ISNULL(IS_DELETE,0)=0";
            }
            conSetDgv1.InputDgv = dgv1;
            // This key has to match the one btnSave_Click uses to store the layout. It is the
            // namespace plus the pinyin of the form title with its spaces removed.
            conSetDgv1.InputFormName = this.GetType().Namespace + "." + PinYinHelper.GetPinYin(this.Text, false, true).Replace(" ", "");
            conSetDgv1.InputList = new SM2.BLL.USER_DGV_COLUMN_SET().GetByTabName(conSetDgv1.InputFormName);
            conSetDgv1.LoadConfig();
            selectToolStripMenuItem.Visible = ReturnValue != null;
            // The filter history is keyed by namespace plus Name and is written back under the
            // same key in FormClosing.
            filterByte = SM2.BLL.USER_FORM_CONFIG.GetValue(this.GetType().Namespace + "." + this.Name);
        }

        private void LoadConfig2()
        {
            List<BasicAttribute> comboList = new List<BasicAttribute>();
            // Only columns whose ValueType is string are offered as search columns.
            for (int i = 0; i < dgv1.Columns.Count; i++)
            {
                if (dgv1.Columns[i].ValueType == typeof(string))
                {
                    comboList.Add(new BasicAttribute { Code = dgv1.Columns[i].DataPropertyName, Name = dgv1.Columns[i].HeaderText });
                }
            }
            cboxColumn.DataSource = comboList; cboxColumn.ValueMember = "Code"; cboxColumn.DisplayMember = "Name";
            // Restores the search column last chosen on this form from system.ini, in a section
            // named after the form.
            cboxColumn.SelectedValue = ini.ReadString(this.Name, cboxColumn.Name, "");
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            frmFileter frm = new frmFileter(dgv1, 0, 0);
            frm.InputIdentification = this.GetType().Name + "." + this.Name;
            if (filterByte != null)
            { frm.InputHistory = (List<HistoryFiter>)Serialization.Deserialize(filterByte); }
            // The filter's SQL is used for this load only. InputWhereStr is not changed, so a
            // refresh or an editor close goes back to the original condition.
            frm.ReturnValue += r =>
            {
                LoadData(r.Sql, r.Parameters.ToArray());
                // The dialog's history is serialized after each use, so FormClosing can persist
                // the latest list.
                filterByte = Serialization.Serialize(frm.InputHistory);
            }; frm.ShowDialog();
        }

        private void LoadData(string whereStr, params SqlParameter[] sqlParameter)
        {
            // With the default condition this builds SELECT * FROM BASE_VENDOR WHERE
            // ISNULL(IS_DELETE,0)=0 ORDER BY ID.
            StringBuilder strSql = new StringBuilder(" SELECT * FROM BASE_VENDOR  ");
            if (!string.IsNullOrEmpty(whereStr)) { strSql.Append(" WHERE  ").Append(whereStr); }
            strSql.Append(" ORDER BY ID ");
            // Mono throws on rebinding while the current row lies beyond the new rows.
            this.bin1.Position = 0;
            this.bin1.DataSource = SM2.BLL.Helper.GetDataSet(strSql.ToString(), sqlParameter).Tables[0];
            this.dgv1.DataSource = this.bin1;
        }

        private void btnClosed_Click(object sender, EventArgs e) { this.Close(); }

        private void selectToolStripMenuItem_Click(object sender, EventArgs e) { SeleteRowToModel(); }

        /// <summary> 选择 </summary>
        private void SeleteRowToModel()
        {
            if (ReturnValue == null || dgv1.SelectedRows.Count < 1) { return; }
            List<string> listSN = new List<string>();
            List<SqlParameter> sqlParameter = new List<SqlParameter>();
            // Each selected ID gets its own parameter, so two rows give ID IN ( @v0,@v1 ).
            for (int i = 0; i < dgv1.SelectedRows.Count; i++)
            {
                listSN.Add("@v" + i);
                sqlParameter.Add(new SqlParameter("@v" + i, dgv1.SelectedRows[i].Cells[dgvID.Name].Value));
            }
            var list = bll.GetList(string.Format("ID IN ( {0} )", string.Join(",", listSN)), sqlParameter.ToArray());
            // If none of the IDs are found, the callback is not called and the form stays open.
            if (list.Count < 1) { return; }
            ReturnValue(list);
            this.Close();
        }

        private void modifyToolStripMenuItem_Click(object sender, EventArgs e) { Modify(); }

        private void Modify()
        {
            // Editing follows the current row of bin1, not the multi-row selection. It is null
            // when the list is empty.
            DataRowView drv = (DataRowView)bin1.Current;
            if (drv == null) { return; }
            frmVendor frm = new frmVendor();
            frm.InputID = (string)drv["ID"];
            // Reloading when the editor closes shows changes whether it saved or not.
            frm.FormClosed += (obj, ev) => { LoadData(this.InputWhereStr, this.InputWhereParameter.ToArray()); };
            frm.ShowDialog();
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e) { btnAdd_Click(sender, e); }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Adding and deleting both require right BASE302.
            if (!Helper.CheckRight("BASE302")) { return; }
            frmVendor frm = new frmVendor();
            frm.FormClosed += (obj, ev) => { LoadData(this.InputWhereStr, this.InputWhereParameter.ToArray()); };
            frm.ShowDialog();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv1.SelectedRows.Count < 1) { return; }
            if (!Helper.CheckRight("BASE302")) { return; }
            List<string> listId = new List<string>();
            for (int i = 0; i < dgv1.SelectedRows.Count; i++)
            {
                // The IDs are collected before the confirmation, and nothing is deleted unless
                // ShowDeleteDig returns true.
                listId.Add((string)dgv1.SelectedRows[i].Cells[dgvID.Name].Value);
            }
            if (Helper.ShowDeleteDig())
            {
                bll.Delete(listId);
                LoadData(this.InputWhereStr, this.InputWhereParameter.ToArray());
            }
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e) { LoadData(this.InputWhereStr, this.InputWhereParameter.ToArray()); }

        private void outToolStripMenuItem_Click(object sender, EventArgs e) { dgv1.DgvToExcel(false); }

        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            // The layout is saved under the same InputFormName it was loaded with, then applied to
            // the grid.
            new SM2.BLL.USER_DGV_COLUMN_SET().Save(conSetDgv1.InputFormName, this.conSetDgv1.InputList);
            conSetDgv1.SetConfig();
        }

        private void frmBaseVendorView_FormClosing(object sender, FormClosingEventArgs e)
        {
            SM2.BLL.USER_FORM_CONFIG.SetValue(this.GetType().Namespace + "." + this.Name, filterByte);
            // The search column is written to the ini only when one is selected.
            if (cboxColumn.SelectedValue != null)
            { ini.WriteString(this.Name, cboxColumn.Name, cboxColumn.SelectedValue.ToString()); }
        }
    }
}
