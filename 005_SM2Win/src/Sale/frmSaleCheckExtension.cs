/*
 * Shows one sale check's number, customer, planned payment date and original payment date, and
 * lets the user pick a new payment date. Load fills the read-only boxes from InpuSaleCheck, and OK
 * passes the check's ID and the chosen day to the business layer, then closes.
 */
using System;
using System.Windows.Forms;

namespace SM2.Win.Sale
{
    /// <summary>
    /// 对帐单延期:改计划收款日期
    /// </summary>
    public partial class frmSaleCheckExtension : Form
    {
        /// <summary>
        /// Must be set by the caller before the form loads, because Load reads it with no null
        /// check.
        /// </summary>
        public SM2.Model.SaleCheck InpuSaleCheck;

        public frmSaleCheckExtension()
        {
            InitializeComponent();
        }

        private void frmSaleCheckExtension_Load(object sender, EventArgs e)
        {
            txtSN.Text = InpuSaleCheck.SN;
            txtCustomerName.Text = InpuSaleCheck.CustomerName;
            txtPaymentDate.Text = InpuSaleCheck.PaymentDate.ToString("yyyy-MM-dd");
            // The original date is optional, so the box stays empty when it has no value.
            txtOriginalPaymentDate.Text = InpuSaleCheck.OriginalPaymentDate.HasValue ? InpuSaleCheck.OriginalPaymentDate.Value.ToString("yyyy-MM-dd") : "";
            txtNewPaymentDate.Value = InpuSaleCheck.PaymentDate;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Date drops the picker's time of day, so only the calendar day is sent.
            new SM2.BLL.SaleCheck().Extension(InpuSaleCheck.ID, txtNewPaymentDate.Value.Date);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
