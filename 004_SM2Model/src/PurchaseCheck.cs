/*
 * Header of a vendor statement, held as plain properties over backing fields with no logic of its
 * own. IsNew and IsModify follow the convention that the data-layer Save methods read on other
 * models to choose insert or update. IsLock holds text such as "Y" rather than a bool. Amounts are
 * doubles, so totals can carry floating-point rounding.
 */
namespace SM2.Model
{
    /// <summary>
    /// 应付帐款总账(供应商对帐单表头)
    /// </summary>
    public class PurchaseCheck
    {
        /// <summary>
        /// Defaults to false, so a new instance counts as existing unless the caller sets this
        /// flag.
        /// </summary>
        private bool isNew;
        public bool IsNew { get { return isNew; } set { isNew = value; } }
        private bool isModify;
        public bool IsModify { get { return isModify; } set { isModify = value; } }
        private System.Guid iD;
        /// <summary>
        /// A Guid defaults to Guid.Empty until assigned; nothing here generates it.
        /// </summary>
        public System.Guid ID { get { return iD; } set { iD = value; } }
        private string sN;
        public string SN { get { return sN; } set { sN = value; } }
        private System.DateTime createTime;
        /// <summary>
        /// A non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime CreateTime { get { return createTime; } set { createTime = value; } }
        private string created;
        public string Created { get { return created; } set { created = value; } }
        private string vendorID;
        public string VendorID { get { return vendorID; } set { vendorID = value; } }
        private string vendorName;
        /// <summary>
        /// Stored beside VendorID as separate text; nothing here keeps the two in step.
        /// </summary>
        public string VendorName { get { return vendorName; } set { vendorName = value; } }
        private double taxRate;
        public double TaxRate { get { return taxRate; } set { taxRate = value; } }
        private double totleAmount;
        public double TotleAmount { get { return totleAmount; } set { totleAmount = value; } }
        private double totleTax;
        public double TotleTax { get { return totleTax; } set { totleTax = value; } }
        /// <summary>
        /// The rate is stored alongside the totals, but nothing in this class applies it.
        /// </summary>
        private double exchangeRate;
        public double ExchangeRate { get { return exchangeRate; } set { exchangeRate = value; } }
        private double totleTaxAmount;
        public double TotleTaxAmount { get { return totleTaxAmount; } set { totleTaxAmount = value; } }
        private double totleBaseTaxAmount;
        public double TotleBaseTaxAmount { get { return totleBaseTaxAmount; } set { totleBaseTaxAmount = value; } }
        private string currencyID;
        public string CurrencyID { get { return currencyID; } set { currencyID = value; } }
        private System.DateTime paymentDate;
        /// <summary>
        /// Also a non-nullable DateTime, so an unset payment date reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime PaymentDate { get { return paymentDate; } set { paymentDate = value; } }
        private string paymentPeriod;
        public string PaymentPeriod { get { return paymentPeriod; } set { paymentPeriod = value; } }
        private double invoicedAmount;
        public double InvoicedAmount { get { return invoicedAmount; } set { invoicedAmount = value; } }
        private double invoicedTax;
        public double InvoicedTax { get { return invoicedTax; } set { invoicedTax = value; } }
        private double invoicedTaxAmount;
        public double InvoicedTaxAmount { get { return invoicedTaxAmount; } set { invoicedTaxAmount = value; } }
        private double invoicedUnbilledAmount;
        public double InvoicedUnbilledAmount { get { return invoicedUnbilledAmount; } set { invoicedUnbilledAmount = value; } }
        private double invoicedUnbilledTaxAmount;
        public double InvoicedUnbilledTaxAmount { get { return invoicedUnbilledTaxAmount; } set { invoicedUnbilledTaxAmount = value; } }
        private double receivableAmount;
        public double ReceivableAmount { get { return receivableAmount; } set { receivableAmount = value; } }
        private double unbilledRecevableAmount;
        public double UnbilledRecevableAmount { get { return unbilledRecevableAmount; } set { unbilledRecevableAmount = value; } }
        private string isLock;
        /// <summary>
        /// Lock checks in the business layer compare the string with "Y", so null or any other text
        /// counts as unlocked there.
        /// </summary>
        public string IsLock { get { return isLock; } set { isLock = value; } }
        private string lockkMsg;
        /// <summary>
        /// This property is spelled LockkMsg, not LockMsg as on the other models, so any binding by
        /// name must use this exact spelling.
        /// </summary>
        public string LockkMsg { get { return lockkMsg; } set { lockkMsg = value; } }
        private string note1;
        public string Note1 { get { return note1; } set { note1 = value; } }
        private string note2;
        public string Note2 { get { return note2; } set { note2 = value; } }
    }
}
