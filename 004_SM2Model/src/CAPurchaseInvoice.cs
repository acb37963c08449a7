/*
 * Holds one purchase invoice header as plain settable properties: vendor, currency, tax and
 * exchange rates, three totals, lock state and two change flags; it has no logic, so nothing here
 * computes or checks the totals.
 */
using System;

namespace SM2.Model
{
    public class CAPurchaseInvoice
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
        /// <summary>
        /// IsLock is a string, not a bool, so which values count as locked is decided by callers,
        /// not checked here.
        /// </summary>
        public string IsLock { get; set; }
        public string LockMsg { get; set; }
        public bool IsNew { get; set; }
        public bool IsModify { get; set; }
    }
}
