/*
 * Models one payment document: identifier, serial string, creation and receipt dates, payment
 * method and type, creator, vendor, currency, exchange rate, two totals, two note strings, a lock
 * state with a message, and change-tracking flags. Each property reads and writes only its own
 * backing field. Nothing checks values or keeps related fields in step, so amounts, vendor data
 * and lock data all depend on callers setting them consistently.
 */
using System;

namespace SM2.Model
{
    /// <summary>
    /// CAPayment
    /// </summary>
    public class CAPayment
	{
		/// <summary>
		/// The constructor sets nothing, so every field starts at its type default: null strings, 0
		/// amounts, false flags, DateTime.MinValue dates and an unassigned Guid.
		/// </summary>
		public CAPayment()
		{}
		#region Model



        /// <summary>
        /// ID is a Guid that the class never generates, so the caller must assign it.
        /// </summary>
        private Guid i_ID;
        public Guid ID
        {
            set { i_ID = value; }
            get { return i_ID; }
        }
        private string i_Sn;
        public string Sn
        {
            set { i_Sn = value; }
            get { return i_Sn; }
        }
        /// <summary>
        /// CreateTime and ReceiptDate are non-nullable DateTime values, so an unset date reads
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime i_CreateTime;
        public DateTime CreateTime
        {
            set { i_CreateTime = value; }
            get { return i_CreateTime; }
        }
        private DateTime i_ReceiptDate;
        public DateTime ReceiptDate
        {
            set { i_ReceiptDate = value; }
            get { return i_ReceiptDate; }
        }
        private string i_PaymentMethod;
        public string PaymentMethod
        {
            set { i_PaymentMethod = value; }
            get { return i_PaymentMethod; }
        }
        private string i_PaymentType;
        public string PaymentType
        {
            set { i_PaymentType = value; }
            get { return i_PaymentType; }
        }
        private string i_Created;
        public string Created
        {
            set { i_Created = value; }
            get { return i_Created; }
        }
        private string i_VendorID;
        public string VendorID
        {
            set { i_VendorID = value; }
            get { return i_VendorID; }
        }
        /// <summary>
        /// VendorName is held beside VendorID without any lookup, so changing VendorID alone leaves
        /// the old name in place.
        /// </summary>
        private string i_VendorName;
        public string VendorName
        {
            set { i_VendorName = value; }
            get { return i_VendorName; }
        }
        private string i_CurrencyID;
        public string CurrencyID
        {
            set { i_CurrencyID = value; }
            get { return i_CurrencyID; }
        }
        /// <summary>
        /// ExchangeRate, TotalAmount and TotalBaseAmount are each stored exactly as set. No
        /// property computes one from the others, so changing the rate or the amount leaves
        /// TotalBaseAmount unchanged until a caller updates it.
        /// </summary>
        private double i_ExchangeRate;
        public double ExchangeRate
        {
            set { i_ExchangeRate = value; }
            get { return i_ExchangeRate; }
        }
        private double i_TotalAmount;
        public double TotalAmount
        {
            set { i_TotalAmount = value; }
            get { return i_TotalAmount; }
        }
        private double i_TotalBaseAmount;
        public double TotalBaseAmount
        {
            set { i_TotalBaseAmount = value; }
            get { return i_TotalBaseAmount; }
        }

        //修改付款单时判断用到
        private string i_Nodes;
        public string Nodes
        {
            set { i_Nodes = value; }
            get { return i_Nodes; }
        }

        //修改付款单时判断用到
        private string i_Nodes2;
        public string Nodes2
        {
            set { i_Nodes2 = value; }
            get { return i_Nodes2; }
        }

        /// <summary>
        /// IsLock is a string rather than a bool, so its meaning depends on the text callers put
        /// in. LockMsg is stored separately and is not tied to it.
        /// </summary>
        private string i_IsLock;
        public string IsLock
        {
            set { i_IsLock = value; }
            get { return i_IsLock; }
        }
        private string i_LockMsg;
        public string LockMsg
        {
            set { i_LockMsg = value; }
            get { return i_LockMsg; }
        }

        /// <summary>
        /// IsNew and IsModify start false and change only when assigned directly; editing other
        /// properties does not mark the payment as modified.
        /// </summary>
        private bool _isNew;
        public bool IsNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }

        private bool _isModify;
        public bool IsModify
        {
            get { return _isModify; }
            set { _isModify = value; }
        }
		#endregion Model

	}
}
