/*
 * Flattens a purchase invoice header and one line into a single object: the first properties match
 * CAPurchaseInvoice, and the rest match CAPurchaseInvoiceLine apart from its ID, IsNew and
 * IsModify. It carries no logic and no change flags.
 */
using System;

namespace SM2.Model
{
    public class CAPurchaseInvoiceList
    {
        public Guid ID { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string VendorID { get; set; }
        public string VendorName { get; set; }
        public DateTime CreateTime { get; set; }
        public string Created { get; set; }
        public string CurrencyID { get; set; }
        public double TaxRate { get; set; }
        public double ExchangeRate { get; set; }
        public string InvoiceType { get; set; }
        public double TotleAmount { get; set; }
        public double TotleTax { get; set; }
        public double TotleTaxAmount { get; set; }
        public string Node { get; set; }
        public string IsLock { get; set; }
        public string LockMsg { get; set; }
        /// <summary>
        /// ROWID sits beside ID, so the header key and the line key can both be kept in the same
        /// object.
        /// </summary>
        public Guid ROWID { get; set; }
        /// <summary>
        /// OID is nullable, unlike ID and ROWID, so a value may be absent.
        /// </summary>
        public Guid? OID { get; set; }
        public string OSN { get; set; }
        public string ProductDescription { get; set; }
        public double Qty { get; set; }
        public double Price { get; set; }
        public double Amount { get; set; }
        public double Tax { get; set; }
        public double TaxAmount { get; set; }
        public double BaseAmount { get; set; }
        public double BaseTax { get; set; }
        public double BaseTaxAmount { get; set; }
        public string Remark { get; set; }
    }
}
