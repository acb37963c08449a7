/*
 * Holds the fields of one customer receivable summary as a mutable property bag: each property
 * wraps its own private field with no validation and no arithmetic between fields. The totals,
 * invoiced figures and receivable balances are independent doubles, so any relation among them,
 * such as tax plus amount, must be computed and kept consistent by the code that fills the object.
 * Misspelled names such as TotleAmount and LockkMsg are the public member names that callers
 * compile against, so renaming them breaks those callers.
 */
namespace SM2.Model
{

    //应收帐款总账(算帐)
    public class SaleCheck
    {
        /// <summary>
        /// Setters leave IsModify unchanged, so edits are not tracked automatically.
        /// </summary>
        private bool isNew;
        public bool IsNew { get { return isNew; } set { isNew = value; } }
        private bool isModify;
        public bool IsModify { get { return isModify; } set { isModify = value; } }
        private System.Guid iD;
        public System.Guid ID { get { return iD; } set { iD = value; } }
        private string sN;
        public string SN { get { return sN; } set { sN = value; } }
        /// <summary>
        /// CreateTime and PaymentDate are non-nullable and start at DateTime.MinValue.
        /// OriginalPaymentDate is nullable and starts null, so it is the only date that can show
        /// none was given.
        /// </summary>
        private System.DateTime createTime;
        public System.DateTime CreateTime { get { return createTime; } set { createTime = value; } }
        private string created;
        public string Created { get { return created; } set { created = value; } }
        private string customerID;
        public string CustomerID { get { return customerID; } set { customerID = value; } }
        private string customerName;
        public string CustomerName { get { return customerName; } set { customerName = value; } }
        private double taxRate;
        public double TaxRate { get { return taxRate; } set { taxRate = value; } }
        /// <summary>
        /// TotleTaxAmount is not computed from TotleAmount and TotleTax. With TotleAmount 100 and
        /// TotleTax 13 it still holds whatever was last assigned, not 113.
        /// </summary>
        private double totleAmount;
        public double TotleAmount { get { return totleAmount; } set { totleAmount = value; } }
        private double totleTax;
        public double TotleTax { get { return totleTax; } set { totleTax = value; } }
        private double exchangeRate;
        public double ExchangeRate { get { return exchangeRate; } set { exchangeRate = value; } }
        private double totleTaxAmount;
        public double TotleTaxAmount { get { return totleTaxAmount; } set { totleTaxAmount = value; } }
        /// <summary>
        /// Nothing here multiplies by ExchangeRate, so TotleBaseTaxAmount must be set separately
        /// whenever the rate or the totals change.
        /// </summary>
        private double totleBaseTaxAmount;
        public double TotleBaseTaxAmount { get { return totleBaseTaxAmount; } set { totleBaseTaxAmount = value; } }
        private string currencyID;
        public string CurrencyID { get { return currencyID; } set { currencyID = value; } }
        private System.DateTime paymentDate;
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
        /// <summary>
        /// IsLock is a string, so callers apply any locking convention; this class does not.
        /// </summary>
        private string isLock;
        public string IsLock { get { return isLock; } set { isLock = value; } }
        private string lockkMsg;
        public string LockkMsg { get { return lockkMsg; } set { lockkMsg = value; } }
        private string note1;
        public string Note1 { get { return note1; } set { note1 = value; } }
        private string note2;
        public string Note2 { get { return note2; } set { note2 = value; } }
        /// <summary>
        /// DiscountRate and SaleAmount are nullable, so null (no value) is distinct from 0; check
        /// HasValue before doing arithmetic with them.
        /// </summary>
        private System.Nullable<double> discountRate;
        public System.Nullable<double> DiscountRate { get { return discountRate; } set { discountRate = value; } }
        private System.Nullable<double> saleAmount;
        public System.Nullable<double> SaleAmount { get { return saleAmount; } set { saleAmount = value; } }
        private System.Nullable<System.DateTime> originalPaymentDate;
        public System.Nullable<System.DateTime> OriginalPaymentDate { get { return originalPaymentDate; } set { originalPaymentDate = value; } }
        private string sales;
        public string Sales { get { return sales; } set { sales = value; } }
    }
}
