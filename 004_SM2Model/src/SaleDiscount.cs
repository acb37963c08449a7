/*
 * Holds one discount record as a mutable object whose public properties each read and write a
 * private backing field, with no checks or calculations. It carries a long ROWID and a Guid GROWID
 * as separate identifiers, starting at 0 and Guid.Empty respectively.
 */
using System;

namespace SM2.Model
{
    public class SaleDiscount
    { 
        /// <summary>
        /// ROWID here is a long, unlike the Guid ROWID of the other records in this namespace, so
        /// values cannot be assigned across between them.
        /// </summary>
        private long _ROWID;   
      
        public long ROWID
        {
            get { return _ROWID; }
            set { _ROWID = value; }
        }
         
        private Guid _GROWID;   
      
        public Guid GROWID
        {
            get { return _GROWID; }
            set { _GROWID = value; }
        }
         
        private string _CustomerID;   
      
        public string CustomerID
        {
            get { return _CustomerID; }
            set { _CustomerID = value; }
        }
         
        private string _CustomerName;   
      
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
         
        private double _TaxRate;   
      
        public double TaxRate
        {
            get { return _TaxRate; }
            set { _TaxRate = value; }
        }
         
        private DateTime _CreateTime;   
      
        public DateTime CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
         
        private string _Created;   
      
        public string Created
        {
            get { return _Created; }
            set { _Created = value; }
        }
         
        /// <summary>
        /// Amount is stored as given: TaxRate is not applied to it, and no sign or range is
        /// checked.
        /// </summary>
        private double _Amount;   
      
        public double Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }
         
        /// <summary>
        /// IsLock is a string that accepts any text or null, unlike the bool IsRec below, which
        /// defaults to false.
        /// </summary>
        private string _IsLock;   
      
        public string IsLock
        {
            get { return _IsLock; }
            set { _IsLock = value; }
        }
         
        private string _LockMsg;   
      
        public string LockMsg
        {
            get { return _LockMsg; }
            set { _LockMsg = value; }
        }
         
        private bool _IsRec;   
      
        public bool IsRec
        {
            get { return _IsRec; }
            set { _IsRec = value; }
        }
         
        private string _DiscountReason;   
      
        public string DiscountReason
        {
            get { return _DiscountReason; }
            set { _DiscountReason = value; }
        }
    }
}
