/*
 * Shows production loss records in a read-only grid that starts empty and fills only when the
 * filter dialog returns SQL and parameters, which the business layer runs. Load restores column
 * settings, the quick-search column and saved filter history, then binds empty schemas. The hidden
 * second grid is what the filter dialog receives. Quick search filters the already loaded rows in
 * memory through the binding source. On closing, the filter history and search column are saved,
 * so the next load restores them.
 */
using SM2.BLL;
using SM2.Model;
using System.Collections.Generic;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Obvevel.Model;
using System.Linq;
using Obvevel.Plug;
using Obvevel.Win;
namespace SM2.Win.Produce
{
    public partial class frmLoss : Form
    {
        SM2.BLL.PRODUCE_LOSS bll = new SM2.BLL.PRODUCE_LOSS();
        /// <summary>
        /// Serialized filter history, read at load and written on closing under namespace plus form
        /// name; null until one exists.
        /// </summary>
        private byte[] filterByte = null;
        /// <summary>
        /// Last SQL the dialog returned; while null, refresh does nothing.
        /// </summary>
        private string whereSql = null;
        private List<SqlParameter> whereParameters = new List<SqlParameter>();
        IniFiles ini = new IniFiles("system.ini");
        public frmLoss()
        {
            InitializeComponent();
            txtQuery.KeyDown += (obj, ev) =>
            {
                if (ev.KeyData == Keys.Return)
                { 
                    if (cboxColumn.SelectedValue != null)
                    {
                        // Doubling single quotes keeps typed text inside the literal, e.g. O'Neil
                        // becomes LIKE '%O''Neil%'.
                        bin1.Filter = string.Format("{0} LIKE '%{1}%'", cboxColumn.SelectedValue, txtQuery.Text.Replace("'", "''"));
                        dgv1.DataSource = bin1;
                    }
                }
            };
            this.FormClosing += (s, e) =>
            {
                SM2.BLL.USER_FORM_CONFIG.SetValue(string.Format("{0}.{1}", this.GetType().Namespace, this.Name), filterByte);
                if (cboxColumn.SelectedValue != null)
                    ini.WriteString(this.Name, cboxColumn.Name, cboxColumn.SelectedValue.ToString());
            };
        }

        private void frmLoss_Load(object sender, EventArgs e)
        {
            LoadConfig();
            // TOP 0 brings back only column schemas, so both grids get their columns but no rows.
            DataSet ds = SM2.BLL.Helper.GetDataSet("SELECT TOP 0 * FROM PRODUCE_LOSS; SELECT TOP 0 * FROM SALE_ORDER_LIST_VIEW ");
            this.bin1.DataSource = ds.Tables[0];
            this.dgv1.DataSource = bin1;
            this.dataGridView1.DataSource = ds.Tables[1];
            // Runs after binding so column value types come from the table schema when picking
            // string columns for quick search.
            LoadConfig2();

        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            frmFileter frm = new frmFileter(dataGridView1);
            frm.InputIdentification = string.Format("{0}.{1}", this.GetType().Name, this.Name);
            if (filterByte != null)
            {
                frm.InputHistory = (List<HistoryFiter>)Serialization.Deserialize(filterByte);
            }
            // Keeps the SQL and parameters for refresh, runs the query, then re-serializes the
            // dialog's history.
            frm.ReturnValue += (r) =>
            {
                whereSql = r.Sql;
                whereParameters = r.Parameters;
                bin1.DataSource =bll.GetList(r.Sql, r.Parameters.ToArray());
               this.dgv1.DataSource = bin1;
                filterByte = Serialization.Serialize(frm.InputHistory);
            };
            frm.ShowDialog();
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reruns the last filter, so what was issued or received since is counted. Its
            // parameters are copied, since the first query still holds them.
            if (whereSql == null) return;
            bin1.DataSource = bll.GetList(whereSql, whereParameters.Select(p => new SqlParameter(p.ParameterName, p.Value)).ToArray());
            this.dgv1.DataSource = bin1;
        }

        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            new SM2.BLL.USER_DGV_COLUMN_SET().Save(conSetDgv1.InputFormName, conSetDgv1.InputList);
            // Saved first, then reapplied to the grid.
            conSetDgv1.SetConfig();
        }

        private void LoadConfig()
        {
            this.conSetDgv1.InputDgv = dgv1;
            // The same key is used to read and to save column settings, so changing the title
            // changes which settings load.
            this.conSetDgv1.InputFormName = string.Format("{0}.{1}", this.GetType().Namespace, this.Text.GetPinYin(false, true).Replace(" ", ""));
            this.conSetDgv1.InputList = new SM2.BLL.USER_DGV_COLUMN_SET().GetByTabName(this.conSetDgv1.InputFormName);
            this.conSetDgv1.LoadConfig();
            this.cboxColumn.SelectedValue = ini.ReadString(this.Name, cboxColumn.Name, "");
            filterByte = SM2.BLL.USER_FORM_CONFIG.GetValue(string.Format("{0}.{1}", this.GetType().Namespace, this.Name));
        }

        private void LoadConfig2()
        {
            List<BasicAttribute> ls = new List<BasicAttribute>();
            for (int i = 0; i < dgv1.Columns.Count; i++)
            {
                if (dgv1.Columns[i].ValueType == typeof(string))
                {
                    BasicAttribute basic = new BasicAttribute { Code = dgv1.Columns[i].DataPropertyName, Name = dgv1.Columns[i].HeaderText };
                    ls.Add(basic);
                }
            }

            cboxColumn.DataSource = ls;
            this.cboxColumn.ValueMember = "Code";
            this.cboxColumn.DisplayMember = "Name";
            // Repeats the selection from LoadConfig, which ran before this list existed.
            this.cboxColumn.SelectedValue = ini.ReadString(this.Name, cboxColumn.Name, "");
            var dt = new SM2.BLL.SYS_TABLE_COLUMN().GetListByTbName("PRODUCE_LOSS", "CHS")
                .Where(r =>
                {
                    // Only non-primary columns tied to a right are hidden or shown by that right.
                    if (!string.IsNullOrEmpty(r.RIGHT_ID) && r.IS_PRIMARY == false)
                        return true;
                    else
                        return false;
                })
               .ToList();
            foreach (var i in dt)
            {
                // The lookup needs the designer column names to be "dgv" plus the column id, e.g.
                // LOSS_RATE gives dgvLOSS_RATE; an unmatched name yields null here.
                dgv1.Columns["dgv" + i.COLUMN_ID].Visible = Login.IsRight(i.RIGHT_ID);
            }
        }

        private void outToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the loss grid, not the hidden view grid.
            dgv1.DgvToExcel(false);
        }
    }
}
