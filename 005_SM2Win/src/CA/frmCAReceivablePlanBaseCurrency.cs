/*
 * Same receivable plan, but with the base-currency columns shown, because baseCurrency is set
 * before Load runs.
 */
namespace SM2.Win.CA
{
    /// <summary>
    /// 未收款计划，另列按对帐单汇率折算的本位币金额
    /// </summary>
    public partial class frmCAReceivablePlanBaseCurrency : frmCAReceivablePlan
    {
        public frmCAReceivablePlanBaseCurrency()
        {
            InitializeComponent();
            baseCurrency = true;
        }
    }
}
