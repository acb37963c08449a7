using System;





namespace SM2.Model
{
    /// <summary>
    /// CASaleInvoice
    /// </summary>
    public class CASaleInvoice
    {
        /// <summary>
        /// Gets or sets ID
        /// </summary>
        public Guid  ID  { get; set; } 

        /// <summary>
        /// Gets or sets InvoiceNo
        /// </summary>
        public string  InvoiceNo  { get; set; } 

        /// <summary>
        /// Gets or sets InvoiceDate
        /// </summary>
        public DateTime  InvoiceDate  { get; set; }

        /// <summary>
        /// Gets or sets CustomerID
        /// </summary>
        public string  CustomerID  { get; set; } 

        /// <summary>
        /// Gets or sets CustomerName
        /// </summary>
        public string  CustomerName  { get; set; } 

        /// <summary>
        /// Gets or sets CreateTime
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// Gets or sets Created
        /// </summary>
        public string Created { get; set; }

        /// <summary>
        /// Gets or sets CurrencyID
        /// </summary>
        public string  CurrencyID  { get; set; } 

        /// <summary>
        /// Gets or sets TaxRate
        /// </summary>
        public double  TaxRate  { get; set; } 

        /// <summary>
        /// Gets or sets ExchangeRate
        /// </summary>
        public double  ExchangeRate  { get; set; } 

        /// <summary>
        /// Gets or sets InvoiceType
        /// </summary>
        public string  InvoiceType  { get; set; } 

        /// <summary>
        /// Gets or sets TotleAmount
        /// </summary>
        public double  TotleAmount  { get; set; } 

        /// <summary>
        /// Gets or sets TotleTax
        /// </summary>
        public double  TotleTax  { get; set; } 

        /// <summary>
        /// Gets or sets TotleTaxAmount
        /// </summary>
        public double  TotleTaxAmount  { get; set; } 

        /// <summary>
        /// Gets or sets Node
        /// </summary>
        public string Node { get; set; }

            

        /// <summary>
        /// Gets or sets IsLock
        /// </summary>
        public string IsLock { get; set; }

        /// <summary>
        /// Gets or sets LockMsg
        /// </summary>
        public string LockMsg { get; set; }

        /// <summary>
        /// Gets or sets Sales
        /// </summary>
        public string Sales { get; set; }

        /// <summary>
        /// Gets or sets IsNew
        /// </summary>
        public bool  IsNew  { get; set; } 

        /// <summary>
        /// Gets or sets IsModify
        /// </summary>
        public bool  IsModify  { get; set; } 

        

    }

}
