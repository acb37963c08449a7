using System;


 
namespace SM2.Model
{
    /// <summary>
    /// CAReceivablesList
    /// </summary>
    public class CAReceivablesList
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
        /// Gets or sets SN
        /// </summary>
        public string  Sn  { get; set; } 

        /// <summary>
        /// Gets or sets ReceiptDate
        /// </summary>
        public DateTime  ReceiptDate  { get; set; }
       
        /// <summary>
        /// Gets or sets PaymentMethod
        /// </summary>
        public string  PaymentMethod  { get; set; } 

        /// <summary>
        /// Gets or sets PaymentType
        /// </summary>
        public string  PaymentType  { get; set; } 

        /// <summary>
        /// Gets or sets Created
        /// </summary>
        public string Created { get; set; }

        /// <summary>
        /// CustomID
        /// </summary>
        public string CustomID { get; set; }

        /// <summary>
        /// Gets or sets CustomerName
        /// </summary>
        public string  CustomerName  { get; set; } 

        /// <summary>
        /// Gets or sets CurrencyID
        /// </summary>
        public string  CurrencyID  { get; set; } 

        /// <summary>
        /// Gets or sets ExchangeRate
        /// </summary>
        public double  ExchangeRate  { get; set; } 

        /// <summary>
        /// Gets or sets TotalAmount
        /// </summary>
        public double  TotalAmount  { get; set; } 

        /// <summary>
        /// Gets or sets TotalBaseAmount
        /// </summary>
        public double  TotalBaseAmount  { get; set; } 

        /// <summary>
        /// Gets or sets Nodes
        /// </summary>
        public string Nodes { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Nodes2 { get; set; }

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
        /// Gets or sets Amount
        /// </summary>
        public double  Amount  { get; set; } 

        /// <summary>
        /// Gets or sets AmountFor
        /// </summary>
        public double  AmountFor  { get; set; } 

        /// <summary>
        /// Gets or sets Remark
        /// </summary>
        public string  Remark  { get; set; }

        /// <summary>
        /// Gets or sets CreateTime
        /// </summary>
        public DateTime CreateTime { get; set; }


        /// <summary>
        /// Gets or sets IsLock
        /// </summary>
        public string IsLock { get; set; }

        /// <summary>
        /// Gets or sets LockMsg
        /// </summary>
        public string LockMsg { get; set; }

    }

}
