/*
 * Holds one order header as field-backed get/set properties without validation: text identifiers
 * and names, a Guid, a creation DateTime, a numeric TAX_RATE and two bool flags. Assigning a
 * property only stores the value and computes nothing. IsNew and IsModify change only when they
 * are set directly.
 */
using System;

namespace SM2.Model
{
    public class PURCHASE_ORDER
    {
        private bool _IsNew;
        private bool _IsModify;
        private Guid _ID;
        private string _SN;
        private string _CREATED;
        /// <summary>
        /// When unset, CREATE_TIME is DateTime.MinValue, the default for a non-nullable DateTime.
        /// </summary>
        private DateTime _CREATE_TIME;
        private string _VENDOR_ID;
        private string _VENDOR_NAME;
        private string _CURRENCY_ID;
        /// <summary>
        /// TAX_RATE is a double that starts at 0 and has no range check; the class does not fix its
        /// scale, so 0.13 and 13 are both stored unchanged.
        /// </summary>
        private double _TAX_RATE;
        /// <summary>
        /// IS_LOCK and PAYMENT_PERIOD are free text, with no set of allowed values enforced here.
        /// </summary>
        private string _IS_LOCK;
        private string _LOCK_MSG;
        private string _PAYMENT_PERIOD;

        public bool IsNew
        {
            get { return _IsNew; }
            set { _IsNew = value; }
        }
        public bool IsModify
        {
            get { return _IsModify; }
            set { _IsModify = value; }
        }
        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public String SN
        {
            get { return _SN; }
            set { _SN = value; }
        }
        public String CREATED
        {
            get { return _CREATED; }
            set { _CREATED = value; }
        }
        public DateTime CREATE_TIME
        {
            get { return _CREATE_TIME; }
            set { _CREATE_TIME = value; }
        }
        public String VENDOR_ID
        {
            get { return _VENDOR_ID; }
            set { _VENDOR_ID = value; }
        }
        public String VENDOR_NAME
        {
            get { return _VENDOR_NAME; }
            set { _VENDOR_NAME = value; }
        }
        public String CURRENCY_ID
        {
            get { return _CURRENCY_ID; }
            set { _CURRENCY_ID = value; }
        }
        public double TAX_RATE
        {
            get { return _TAX_RATE; }
            set { _TAX_RATE = value; }
        }
        public String IS_LOCK
        {
            get { return _IS_LOCK; }
            set { _IS_LOCK = value; }
        }
        public String LOCK_MSG
        {
            get { return _LOCK_MSG; }
            set { _LOCK_MSG = value; }
        }
        public String PAYMENT_PERIOD
        {
            get { return _PAYMENT_PERIOD; }
            set { _PAYMENT_PERIOD = value; }
        }
    }
}
