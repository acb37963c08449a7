/*
 * Lists materials whose total stock balance is below their minimum quantity in a read-only grid
 * bound through bin1, with refresh, Excel export and a text filter. Load fills the grid, offers
 * the string-typed columns as filter choices and restores the last chosen column from the ini
 * file; closing saves that choice back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obvevel.Model;
using Obvevel.Plug;
using Obvevel.Win;

namespace SM2.Win.Inventory
{
    public partial class frmStockInventoryAlarm : Form
    {
        /// <summary>
        /// The saved filter column is stored under a section named after the form and a key named
        /// after the combo box.
        /// </summary>
        private IniFiles ini = new IniFiles("system.ini");

        public frmStockInventoryAlarm()
        {
            InitializeComponent();
            dgv1.AutoGenerateColumns = false;
            dgv1.DataError += (s, e) => { tsLab1.Text = string.Format("当前行 [{0}] 列 {1}", dgv1.Columns[e.ColumnIndex].HeaderText, e.Exception.Message); };
            // Enter filters the bound rows, e.g. column MATERIAL_NAME and text bolt give
            // "MATERIAL_NAME LIKE '%bolt%'"; nothing happens until a column is selected.
            txtQuery.KeyDown += (obj, ev) => { if (ev.KeyData == Keys.Return && cboxColumn.SelectedValue != null) { bin1.Filter = string.Format("{0} LIKE '%{1}%'", cboxColumn.SelectedValue, txtQuery.Text.SQLEncode()); } };
        }

        private void frmStockInventoryAlarm_Load(object sender, EventArgs e)
        {
            LoadData();
            List<BasicAttribute> comboList = new List<BasicAttribute>();
            for (int i = 0; i < dgv1.Columns.Count; i++)
            {
                // The quantity columns have no ValueType set, so only the text columns become
                // filter choices.
                if (dgv1.Columns[i].ValueType == typeof(string))
                {
                    comboList.Add(new BasicAttribute { Code = dgv1.Columns[i].DataPropertyName, Name = dgv1.Columns[i].HeaderText });
                }
            }
            cboxColumn.DataSource = comboList; cboxColumn.ValueMember = "Code"; cboxColumn.DisplayMember = "Name";
            cboxColumn.SelectedValue = ini.ReadString(this.Name, cboxColumn.Name, "");
        }

        private void LoadData()
        {
            // Stock rows are summed per material, and a material with no stock counts as 0:
            // MIN_QTY 100 with balances 30 and 20 gives BASE_BALANCE 50 and SHORT_QTY 50.
            // Materials without MIN_QTY, or with IS_DELETE set, are left out.
            string sql = @"SELECT m.ID MATERIAL_ID, m.NAME MATERIAL_NAME, m.SIZE, m.UNIT, m.MIN_QTY, ISNULL(s.BASE_BALANCE,0) BASE_BALANCE,
m.MIN_QTY-ISNULL(s.BASE_BALANCE,0) SHORT_QTY
FROM BASE_MATERIALS m LEFT JOIN (
SELECT MATERIAL_ID, SUM(ISNULL(BASE_BALANCE,0)) BASE_BALANCE FROM STOCK_INVENTORY GROUP BY MATERIAL_ID ) s ON s.MATERIAL_ID=m.ID
WHERE m.MIN_QTY IS NOT NULL AND m.IS_DELETE=0 AND ISNULL(s.BASE_BALANCE,0)<m.MIN_QTY
ORDER BY m.ID";
            bin1.DataSource = SM2.BLL.Helper.GetDataTable(sql);
            dgv1.DataSource = bin1;
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e) { LoadData(); }

        private void outToolStripMenuItem_Click(object sender, EventArgs e) { dgv1.DgvToExcel(false); }

        private void btnClosed_Click(object sender, EventArgs e) { this.Close(); }

        private void frmStockInventoryAlarm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cboxColumn.SelectedValue != null) { ini.WriteString(this.Name, cboxColumn.Name, cboxColumn.SelectedValue.ToString()); }
        }
    }
}
