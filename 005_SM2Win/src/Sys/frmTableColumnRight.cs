/*
 * Sets which right is needed to view each column of a chosen table. Load fills the grid's right
 * drop-down from SYS_RIGHT plus a blank entry and fills the table selector, and every selection
 * change reloads that table's columns through LoadData. The three grid handlers keep RIGHT_ID
 * holding a right ID while the cell shows its name, and CellValueChanged flags edited rows with
 * IsModify. Save writes only the flagged rows, turning a blank right into null, then reloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SM2.Win.Sys
{
    public partial class frmTableColumnRight : Form
    {
        private BLL.SYS_TABLE_COLUMN bll = new BLL.SYS_TABLE_COLUMN();

        public frmTableColumnRight()
        {
            InitializeComponent();
        }

        private void frmTableColumnRight_Load(object sender, EventArgs e)
        {
            DataTable dt = BLL.Helper.GetDataTable("SELECT ID,NAME FROM SYS_RIGHT");
            //空值表示该列不受权限控制
            DataRow row = dt.NewRow();
            row["ID"] = "";
            row["NAME"] = "";
            // Inserting at index 0 makes the blank, unrestricted entry the first choice.
            dt.Rows.InsertAt(row, 0);
            dgvRIGHT_ID.DataSource = dt;
            dgvRIGHT_ID.ValueMember = "ID";
            dgvRIGHT_ID.DisplayMember = "NAME";

            // The members are set before DataSource, so the SelectedIndexChanged raised while
            // binding already reads TABLE_ID values.
            cboxTable.ValueMember = "TABLE_ID";
            cboxTable.DisplayMember = "NAME";
            cboxTable.DataSource = new BLL.SYS_TABLE().GetList();
            LoadData();
            dgv1.DataSource = bin1;
        }

        private void LoadData()
        {
            // With no table selected, an empty list is bound, so the grid is empty and the List
            // cast in btnSave_Click still works.
            bin1.DataSource = cboxTable.SelectedValue == null ? new List<Model.SYS_TABLE_COLUMN>()
                : bll.GetListByTbName(cboxTable.SelectedValue.ToString(), BLL.Helper.CONST_DEFAULT_DIALECT);
        }

        private void cboxTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changes to header cells (row -1) are ignored.
            if (e.RowIndex < 0)
                return;
            ((Model.SYS_TABLE_COLUMN)dgv1.Rows[e.RowIndex].DataBoundItem).IsModify = true;
            //Mono 的下拉列存入的是显示的 NAME, 改存所选项的 ID
            if (e.ColumnIndex == dgvRIGHT_ID.Index && dgv1.EditingControl is ComboBox)
                ((Model.SYS_TABLE_COLUMN)dgv1.Rows[e.RowIndex].DataBoundItem).RIGHT_ID = (string)((ComboBox)dgv1.EditingControl).SelectedValue;
        }

        private void dgv1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //Mono 的下拉列显示的是 ID, 改显示权限名称
            if (e.ColumnIndex != dgvRIGHT_ID.Index || e.Value == null)
                return;
            // Runs a linear search of the rights table for each formatted cell; a value with no
            // matching ID is shown unchanged.
            foreach (DataRow r in ((DataTable)dgvRIGHT_ID.DataSource).Rows)
                if (e.Value.Equals(r["ID"]))
                {
                    e.Value = r["NAME"];
                    e.FormattingApplied = true;
                    break;
                }
        }

        /// <summary>
        /// Preselecting the cell's value means leaving the cell without choosing keeps its right; a
        /// null cell maps to the blank entry.
        /// </summary>
        private void dgv1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //Mono 的下拉框不选中单元格的值, 离开时会存入所选项
            if (dgv1.CurrentCell.ColumnIndex == dgvRIGHT_ID.Index)
                ((ComboBox)e.Control).SelectedValue = dgv1.CurrentCell.Value ?? "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commit the grid edit first so CellValueChanged sets IsModify and RIGHT_ID before the
            // list is read.
            dgv1.EndEdit();
            bin1.EndEdit();
            foreach (var mod in ((List<Model.SYS_TABLE_COLUMN>)bin1.DataSource).Where(r => r.IsModify))
            {
                // The blank entry's empty ID is stored as null, meaning the column has no view
                // restriction.
                if (mod.RIGHT_ID == "")
                    mod.RIGHT_ID = null;
                bll.Save(mod);
            }
            MessageBox.Show(BLL.Helper.CONST_SAVE_SUCCESS);
            LoadData();
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
