using System;





namespace SM2.Model
{
    /// <summary>
    /// CAReceivablesLine
    /// </summary>
    public class CAReceivablesLine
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
        /// Gets or sets IsNew
        /// </summary>
        public bool  IsNew  { get; set; } 

        /// <summary>
        /// Gets or sets IsModify
        /// </summary>
        public bool  IsModify  { get; set; } 

        

    }

}
