/*
 * Holds one sales order record as a set of properties, each of which reads and writes its own
 * private backing field with no checks, conversion or change tracking. The IsNew and IsModify
 * flags sit beside the order data, but nothing in the class sets them, so whichever code loads or
 * edits an instance must keep them in step. Until assigned, strings are null, ID is Guid.Empty,
 * CREATE_TIME is DateTime.MinValue and TAX_RATE is 0.
 */
using System;

namespace SM2.Model
{
    public class SALE_ORDER
    {
        /// <summary>
        /// Both flags default to false, so a freshly constructed order reads as neither new nor
        /// modified until a caller sets them.
        /// </summary>
        private bool _IsNew;
        public bool IsNew
        {
            get { return _IsNew; }
            set { _IsNew = value; }
        }
        private bool _IsModify;
        public bool IsModify
        {
            get { return _IsModify; }
            set { _IsModify = value; }
        }
        private Guid _ID;
        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _SN;
        public string SN
        {
            get { return _SN; }
            set { _SN = value; }
        }
        private string _CREATED;
        public string CREATED
        {
            get { return _CREATED; }
            set { _CREATED = value; }
        }
        private DateTime _CREATE_TIME;
        /// <summary>
        /// 订单日期
        /// </summary>
        public DateTime CREATE_TIME
        {
            get { return _CREATE_TIME; }
            set { _CREATE_TIME = value; }
        }
        private string _CUSTOMER_ID;
        public string CUSTOMER_ID
        {
            get { return _CUSTOMER_ID; }
            set { _CUSTOMER_ID = value; }
        }
        private string _CUSTOMER_NAME;
        public string CUSTOMER_NAME
        {
            get { return _CUSTOMER_NAME; }
            set { _CUSTOMER_NAME = value; }
        }
        private string _CURRENCY_ID;
        /// <summary>
        /// 币种
        /// </summary>
        public string CURRENCY_ID
        {
            get { return _CURRENCY_ID; }
            set { _CURRENCY_ID = value; }
        }
        private string _PAYMENT_PERIOD;
        public string PAYMENT_PERIOD
        {
            get { return _PAYMENT_PERIOD; }
            set { _PAYMENT_PERIOD = value; }
        }
        /// <summary>
        /// Stored as a double with no range check, so any value is accepted, including negative
        /// ones, and the class does not fix whether a rate is written as a fraction or as a
        /// percentage.
        /// </summary>
        private double _TAX_RATE;
        /// <summary>
        /// 税率
        /// </summary>
        public double TAX_RATE
        {
            get { return _TAX_RATE; }
            set { _TAX_RATE = value; }
        }
        /// <summary>
        /// IS_LOCK is a string rather than a bool, so any text can be stored in it; setting it does
        /// not touch LOCK_MSG or block writes to any other property of the order.
        /// </summary>
        private string _IS_LOCK;
        /// <summary>
        /// 仅用于确定是否允许修改
        /// </summary>
        public string IS_LOCK
        {
            get { return _IS_LOCK; }
            set { _IS_LOCK = value; }
        }

    private string _LOCK_MSG;
    /// <summary>
    /// 锁定消息
    /// </summary>
    public string LOCK_MSG
    {
        get { return _LOCK_MSG; }
        set { _LOCK_MSG = value; }
    }
    }
}
