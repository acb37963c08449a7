/*
 * Collects a date range, an optional storage and an optional material text, and builds from them a
 * parameterised WHERE fragment joined with AND. The fragment is passed in a DataBaseMsSql to the
 * ReturnValue callback, and then the form closes. The close button closes without calling the
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Obvevel.Model;

namespace SM2.Win.Inventory
{
    public partial class frmStockFilter : Form
    {
        public Action<DataBaseMsSql> ReturnValue;

        public frmStockFilter()
        {
            InitializeComponent();
        }

        private void frmStockFilter_Load(object sender, EventArgs e)
        {
            cboxSTORAGE_ID.RValue("STORAGE");
            // Clears the selection, so no storage condition is added unless the user picks a
            // storage.
            cboxSTORAGE_ID.SelectedIndex = -1;
            txtStart.Value = DateTime.Today.AddDays(-30);
            txtEnd.Value = DateTime.Today;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var r = new DataBaseMsSql();
            var where = new List<string>();
            where.Add("CREATE_TIME>=@StartDate AND CREATE_TIME<@EndDate");
            r.Parameters.Add(new SqlParameter("@StartDate", txtStart.Value.Date));
            // The end bound is exclusive at the next midnight, so the whole end day is included:
            // an end of 5 March gives CREATE_TIME < 6 March 00:00.
            r.Parameters.Add(new SqlParameter("@EndDate", txtEnd.Value.Date.AddDays(1)));
            if (cboxSTORAGE_ID.SelectedValue != null)
            {
                where.Add("STORAGE_ID=@STORAGE_ID");
                r.Parameters.Add(new SqlParameter("@STORAGE_ID", cboxSTORAGE_ID.SelectedValue));
            }
            if (!string.IsNullOrEmpty(txtMaterial.Text.Trim()))
            {
                where.Add("(MATERIAL_ID LIKE @Material OR NAME LIKE @Material)");
                // Wraps the trimmed text in % for a contains match, and both columns share one
                // parameter.
                r.Parameters.Add(new SqlParameter("@Material", "%" + txtMaterial.Text.Trim() + "%"));
            }
            r.Sql = string.Join(" AND ", where);
            if (ReturnValue != null) ReturnValue(r);
            this.Close();
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
