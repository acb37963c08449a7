/*
 * Lists the customers returned by GetNoRecCustomerList in a grid with a check box on each row.
 * Create runs CreateCheckByCustomerID for each checked customer. A failure is recorded and the
 * loop moves on to the next row. A summary with the success count and each failing ID then
 * appears, and the list is reloaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SM2.Win.Sale
{
    /// <summary>
    /// 按客户自动创建对帐单
    /// </summary>
    public partial class frmAoutoCreateSaleCheck : Form
    {
        public frmAoutoCreateSaleCheck()
        {
            InitializeComponent();
        }

        private void frmAoutoCreateSaleCheck_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// 有未对帐已锁出货的客户
        /// </summary>
        private void LoadData()
        {
            bin1.DataSource = new SM2.BLL.SALE_OUT().GetNoRecCustomerList();
        }

        private void cboxAll_CheckedChanged(object sender, EventArgs e)
        {
            // Commits any check box still being edited, so the loop can overwrite it.
            dgv1.EndEdit();
            foreach (DataGridViewRow row in dgv1.Rows)
            {
                row.Cells[dgvCheck.Name].Value = cboxAll.Checked;
            }
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            dgv1.EndEdit();
            int n = 0;
            List<string> errors = new List<string>();
            foreach (DataGridViewRow row in dgv1.Rows)
            {
                // An untouched check cell holds null; true.Equals treats both null and false as
                // unchecked.
                if (!true.Equals(row.Cells[dgvCheck.Name].Value)) { continue; }
                string id = (string)row.Cells[dgvID.Name].Value;
                try
                {
                    new SM2.BLL.SaleCheck().CreateCheckByCustomerID(id);
                    n++;
                }
                catch (Exception ex)
                {
                    // Each error is prefixed with the customer ID, and the remaining customers are
                    // still processed.
                    errors.Add(string.Format("{0}: {1}", id, ex.Message));
                }
            }
            MessageBox.Show(string.Format("已处理 {0} 家客户\n{1}", n, string.Join("\n", errors)));
            LoadData();
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
