/*
 * Maintains row-level access rules and each user's granted values under them. Rule records are
 * edited in dgvRule through binRule, and only rows flagged as new or modified are saved. The rule
 * combo also offers two fixed entries, SalePrice and PurchasePrice, which point at the customer
 * and vendor tables but never appear in the rule grid. Choosing a user and a rule lists the
 * distinct values of that rule's column from its table, with the user's existing grants already
 * checked. Saving writes the checked values for that user and rule pair.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace SM2.Win.Sys
{
    public partial class frmTableRowRight : Form
    {
        /// <summary>
        /// Holds the rule records: code, table and column.
        /// </summary>
        private BLL.SYS_TABLE_ROW_RIGHT bll = new BLL.SYS_TABLE_ROW_RIGHT();
        /// <summary>
        /// Holds the per-user grants, one row per granted value, keyed by USER_ID and CONTROL_ID.
        /// </summary>
        private BLL.SYS_USER_TABLE_ROW_RIGHT bllUser = new BLL.SYS_USER_TABLE_ROW_RIGHT();

        public frmTableRowRight()
        {
            InitializeComponent();
        }

        private void frmTableRowRight_Load(object sender, EventArgs e)
        {
            cboxUser.ValueMember = "ID";
            cboxUser.DisplayMember = "NAME";
            // Setting the data source can fire SelectedIndexChanged and so LoadValues, which
            // returns early while cboxControl is still empty.
            cboxUser.DataSource = new BLL.SYS_USER().GetList("");
            LoadRule();
            dgvRule.DataSource = binRule;
        }

        private void LoadRule()
        {
            var list = bll.GetList("");
            binRule.DataSource = list;
            //销售价、采购价权限按客户、供应商控制
            var controls = new List<Model.SYS_TABLE_ROW_CONTROL>(list);
            controls.Add(new Model.SYS_TABLE_ROW_CONTROL { ID = "SalePrice", DESCRIPTION = "销售价格", TABLE_ID = "BASE_CUSTOMERS", COLUMN_ID = "ID" });
            controls.Add(new Model.SYS_TABLE_ROW_CONTROL { ID = "PurchasePrice", DESCRIPTION = "采购价格", TABLE_ID = "BASE_VENDOR", COLUMN_ID = "ID" });
            cboxControl.DisplayMember = "ID";
            cboxControl.DataSource = controls;
        }

        private void btnNewRule_Click(object sender, EventArgs e)
        {
            // IsNew marks the row for insertion on save and tells delete to skip the database.
            binRule.Add(new Model.SYS_TABLE_ROW_CONTROL { ROWID = Guid.NewGuid(), IsNew = true });
            binRule.MoveLast();
        }

        private void dgvRule_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report RowIndex -1 and have no bound item.
            if (e.RowIndex < 0)
                return;
            ((Model.SYS_TABLE_ROW_CONTROL)dgvRule.Rows[e.RowIndex].DataBoundItem).IsModify = true;
        }

        private void btnSaveRule_Click(object sender, EventArgs e)
        {
            // Committing pending edits first makes the last typed value count and lets
            // CellValueChanged set IsModify before the filter below.
            dgvRule.EndEdit();
            binRule.EndEdit();
            var list = ((List<Model.SYS_TABLE_ROW_CONTROL>)binRule.DataSource).Where(r => r.IsNew || r.IsModify).ToList();
            // One incomplete row blocks the whole batch, so nothing is saved.
            if (list.Any(r => string.IsNullOrEmpty(r.ID) || string.IsNullOrEmpty(r.TABLE_ID) || string.IsNullOrEmpty(r.COLUMN_ID)))
            {
                MessageBox.Show("请输入编码、表名和字段名");
                return;
            }
            list.ForEach(r => bll.Save(r));
            MessageBox.Show(BLL.Helper.CONST_SAVE_SUCCESS);
            // Reloading replaces the list with stored rows, which clears the IsNew and IsModify
            // flags.
            LoadRule();
        }

        private void btnDeleteRule_Click(object sender, EventArgs e)
        {
            var mod = binRule.Current as Model.SYS_TABLE_ROW_CONTROL;
            if (mod == null || !Helper.ShowDeleteDig())
                return;
            // A row that was never saved exists only in the binding list, and the reload below
            // drops it.
            if (!mod.IsNew)
                bll.Delete(mod.ROWID);
            //列表变短前先回到首行(Mono 按原位置定位当前行)
            binRule.Position = 0;
            LoadRule();
        }

        private void cboxUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadValues();
        }

        private void cboxControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadValues();
        }

        /// <summary>
        /// 列出规则表中该字段的所有值,勾选用户已有的
        /// </summary>
        private void LoadValues()
        {
            clbValues.Items.Clear();
            var user = cboxUser.SelectedItem as Model.SYS_USER;
            var control = cboxControl.SelectedItem as Model.SYS_TABLE_ROW_CONTROL;
            if (user == null || control == null)
                return;
            // Grants are compared as strings with the column values listed below.
            var granted = bllUser.GetList("USER_ID=@USER_ID AND CONTROL_ID=@CONTROL_ID",
                new SqlParameter("@USER_ID", user.ID), new SqlParameter("@CONTROL_ID", control.ID)).Select(r => r.IDS).ToList();
            DataTable dt;
            try
            {
                // If the table or column does not exist, the SqlException is caught and the value
                // list stays empty.
                dt = BLL.Helper.GetDataTable(string.Format("SELECT DISTINCT [{0}] FROM [{1}]", control.COLUMN_ID, control.TABLE_ID));
            }
            catch (SqlException)
            {
                MessageBox.Show(string.Format("表 {0} 或字段 {1} 不存在", control.TABLE_ID, control.COLUMN_ID));
                return;
            }
            foreach (DataRow row in dt.Rows)
            {
                // Null column values are skipped, so they can never be granted.
                if (row[0] == DBNull.Value)
                    continue;
                string v = row[0].ToString();
                // For example, values C01 and C02 with granted [C02] show two items, and only C02
                // is checked.
                clbValues.Items.Add(v, granted.Contains(v));
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var user = cboxUser.SelectedItem as Model.SYS_USER;
            var control = cboxControl.SelectedItem as Model.SYS_TABLE_ROW_CONTROL;
            if (user == null || control == null)
                return;
            // Each checked value becomes one grant row with a new Guid.
            var list = clbValues.CheckedItems.Cast<string>().Select(v => new Model.SYS_USER_TABLE_ROW_RIGHT
            {
                ID = Guid.NewGuid(),
                USER_ID = user.ID,
                CONTROL_ID = control.ID,
                IDS = v
            }).ToList();
            // The user and rule ids are passed separately, so they are still available when
            // nothing is checked and the list is empty.
            bllUser.Save(list, user.ID, control.ID);
            MessageBox.Show(BLL.Helper.CONST_SAVE_SUCCESS);
            LoadValues();
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
