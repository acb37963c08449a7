using System;





namespace SM2.Model
{
    /// <summary>
    /// CASaleInvoiceLine
    /// </summary>
    public class CASaleInvoiceLine
    {
        /// <summary>
        /// Gets or sets ID
        /// </summary>
        public Guid  ID  { get; set; } 

        /// <summary>
        /// Gets or sets ROWID
        /// </summary>
        public Guid  ROWID  { get; set; } 

        /// <summary>
        /// Gets or sets OID
        /// </summary>
        public Guid? OID { get; set; }

        /// <summary>
        /// Gets or sets OSN
        /// </summary>
        public string  OSN  { get; set; } 

        /// <summary>
        /// Gets or sets ProductDescription
        /// </summary>
        public string  ProductDescription  { get; set; } 

        /// <summary>
        /// Gets or sets Qty
        /// </summary>
        public double  Qty  { get; set; } 

        /// <summary>
        /// Gets or sets Price
        /// </summary>
        public double  Price  { get; set; } 

        /// <summary>
        /// Gets or sets Amount
        /// </summary>
        public double  Amount  { get; set; } 

        /// <summary>
        /// Gets or sets Tax
        /// </summary>
        public double  Tax  { get; set; } 

        /// <summary>
        /// Gets or sets TaxAmount
        /// </summary>
        public double  TaxAmount  { get; set; } 

        /// <summary>
        /// Gets or sets BaseAmount
        /// </summary>
        public double  BaseAmount  { get; set; } 

        /// <summary>
        /// Gets or sets BaseTax
        /// </summary>
        public double BaseTax { get; set; }

        /// <summary>
        /// 本地价税
        /// </summary>
        public double BaseTaxAmount { get; set; } 

        /// <summary>
        /// Gets or sets Remark
        /// </summary>
        public string  Remark  { get; set; }
      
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
