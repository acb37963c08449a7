/*
 * Compares the material drawn out against the material brought in for each production order and
 * material, over a window of recent days. On load, the day count is read from system.ini into
 * txtSetLoadDate. The column-settings control is then wired to dgv1 and its saved settings, and
 * only after that does LoadData run the query with that count. The query button, the refresh item
 * and the Enter filter all work on bin1. Closing the form writes the filter column and the day
 * count back to system.ini.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Obvevel.Model;
using Obvevel.Plug;
using Obvevel.Win;

namespace SM2.Win.Produce
{
    /// <summary>
    /// 领料入库对比:按生产单号与料号汇总领料("-")与入库("+")的基本数量及差异
    /// </summary>
    public partial class frmInOutContrast : Form
    {
        private IniFiles ini = new IniFiles("system.ini");

        public frmInOutContrast()
        {
            InitializeComponent();
            dgv1.AutoGenerateColumns = false;
            txtQuery.KeyDown += (obj, ev) => { if (ev.KeyData == Keys.Return && cboxColumn.SelectedValue != null) { bin1.Filter = string.Format("{0} LIKE '%{1}%'", cboxColumn.SelectedValue, txtQuery.Text.SQLEncode()); } };
        }

        private void frmInOutContrast_Load(object sender, EventArgs e)
        {
            txtSetLoadDate.Text = ini.ReadString(this.Name, txtSetLoadDate.Name, "30");
            conSetDgv1.InputDgv = dgv1;
            // The settings key is the namespace plus the pinyin of the form caption with spaces
            // removed; btnSaveConfig_Click saves under the same key.
            conSetDgv1.InputFormName = this.GetType().Namespace + "." + PinYinHelper.GetPinYin(this.Text, false, true).Replace(" ", "");
            conSetDgv1.InputList = new SM2.BLL.USER_DGV_COLUMN_SET().GetByTabName(conSetDgv1.InputFormName);
            conSetDgv1.LoadConfig();
            // LoadData runs before the column scan below so that the grid is bound when each
            // column's ValueType is read.
            LoadData();
            List<BasicAttribute> comboList = new List<BasicAttribute>();
            for (int i = 0; i < dgv1.Columns.Count; i++)
            {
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
            int decrease = 30;
            // TryParse sets decrease to 0 when it fails, so the default of 30 is assigned again;
            // for example, the text "abc" gives 30 days.
            if (!int.TryParse(txtSetLoadDate.Text, out decrease)) decrease = 30;
            // DIFFERENCE_QTY is the out quantity minus the in quantity; out 10 and in 8 give 2.
            // The cutoff is GETDATE() minus the day count, cut to a date, so with 30 the window
            // starts at midnight 30 days back.
            bin1.DataSource = SM2.BLL.Helper.GetDataSet(@"SELECT OSN, MATERIAL_ID, MAX(NAME) AS NAME,
SUM(CASE WHEN TYPE=@O THEN BASE_QTY ELSE 0 END) AS OUT_BASE_QTY,
SUM(CASE WHEN TYPE=@I THEN BASE_QTY ELSE 0 END) AS IN_BASE_QTY,
SUM(CASE WHEN TYPE=@O THEN BASE_QTY WHEN TYPE=@I THEN -BASE_QTY ELSE 0 END) AS DIFFERENCE_QTY
FROM PRODUCE_INOUT_LIST_VIEW
WHERE CREATE_TIME >= CONVERT(DATE,GETDATE()-@Decrease,102)
GROUP BY OSN, MATERIAL_ID
ORDER BY OSN, MATERIAL_ID",
                new SqlParameter("@O", SM2.BLL.Helper.STOCK_BILL_INOUT_TYPE_O),
                new SqlParameter("@I", SM2.BLL.Helper.STOCK_BILL_INOUT_TYPE_I),
                new SqlParameter("@Decrease", decrease)).Tables[0];
            dgv1.DataSource = bin1;
        }

        private void btnQuery_Click(object sender, EventArgs e) { LoadData(); }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e) { LoadData(); }

        private void outToolStripMenuItem_Click(object sender, EventArgs e) { dgv1.DgvToExcel(false); }

        private void btnClosed_Click(object sender, EventArgs e) { this.Close(); }

        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            // The settings are saved first, and then SetConfig applies them to the grid.
            new SM2.BLL.USER_DGV_COLUMN_SET().Save(conSetDgv1.InputFormName, conSetDgv1.InputList);
            conSetDgv1.SetConfig();
        }

        private void frmInOutContrast_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cboxColumn.SelectedValue != null) { ini.WriteString(this.Name, cboxColumn.Name, cboxColumn.SelectedValue.ToString()); }
            // The day count is written even when it is not a number; on the next load, LoadData
            // falls back to 30.
            ini.WriteString(this.Name, txtSetLoadDate.Name, txtSetLoadDate.Text);
        }
    }
}
