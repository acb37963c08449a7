/*
 * Represents one vendor record: short and full names, type, address, currency, tax, payment
 * period, creator data, business scope, usage and delete flags, a check start value, and
 * change-tracking flags. Each property stores and returns its own backing field with no
 * validation. Nothing derives one value from another. The IsNew and IsModify flags change only
 * when a caller sets them.
 */
using System;

namespace SM2.Model
{
	/// <summary>
	/// BASE_VENDOR
	/// </summary>
    public class BASE_VENDOR
    {  
    
        #region Model
        /// <summary>
        /// ID is a string key; the class neither generates it nor checks it for null or uniqueness.
        /// </summary>
        private string i_ID;
        public string ID
        {
            set { i_ID = value; }
            get { return i_ID; }
        }
        /// <summary>
        /// 简称
        /// </summary>
        private string i_SNAME;
        public string SNAME
        {
            set { i_SNAME = value; }
            get { return i_SNAME; }
        }
        /// <summary>
        /// 全称
        /// </summary>
        private string i_FNAME ;
        public string FNAME 
        {
            set { i_FNAME = value; }
            get { return i_FNAME; }
        }

        private string i_TYPE;
        public string TYPE
        {
            set { i_TYPE = value; }
            get { return i_TYPE; }
        }

        private string i_PWD;
        public string PWD
        {
            set { i_PWD = value; }
            get { return i_PWD; }
        }

        private string i_ADDRESS;
        public string ADDRESS
        {
            set { i_ADDRESS = value; }
            get { return i_ADDRESS; }
        }

        private string i_CURRENCY;
        public string CURRENCY
        {
            set { i_CURRENCY = value; }
            get { return i_CURRENCY; }
        }

        /// <summary>
        /// TAX is a non-nullable double with no range check, so an unset vendor reads 0, and any
        /// value, including a negative one, is kept as given.
        /// </summary>
        private double i_TAX;
        public double TAX
        {
            set { i_TAX = value; }
            get { return i_TAX; }
        }

        private string i_PAYMENT_PERIOD;
        public string PAYMENT_PERIOD
        {
            set { i_PAYMENT_PERIOD = value; }
            get { return i_PAYMENT_PERIOD; }
        }

        private string i_CREATED;
        public string CREATED
        {
            set { i_CREATED = value; }
            get { return i_CREATED; }
        }

        /// <summary>
        /// CREATE_TIME is a non-nullable DateTime, unlike the nullable creation times in the view
        /// classes, so an unset instance reads DateTime.MinValue instead of null.
        /// </summary>
        private DateTime i_CREATE_TIME;
        public DateTime CREATE_TIME
        {
            set { i_CREATE_TIME = value; }
            get { return i_CREATE_TIME; }
        }
        /// <summary>
        /// 经营范围
        /// </summary>
        private string i_BUSINESS_SCOPE;
        public string BUSINESS_SCOPE
        {
            set { i_BUSINESS_SCOPE = value; }
            get { return i_BUSINESS_SCOPE; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        private bool i_IS_USE;
        /// <summary>
        /// IS_USE and IS_DELETE are independent flags that both default to false. The class does
        /// not stop a record from being marked both deleted and in use.
        /// </summary>
        public bool IS_USE
        {
            set { i_IS_USE = value; }
            get { return i_IS_USE; }
        }

        private bool i_IS_DELETE;
        public bool IS_DELETE
        {
            set { i_IS_DELETE = value; }
            get { return i_IS_DELETE; }
        }

        /// <summary>
        /// CHECK_START_DATE is an int, not a DateTime, and is stored without any range check, so it
        /// defaults to 0.
        /// </summary>
        private int i_CHECK_START_DATE;
        public int CHECK_START_DATE
        {
            set { i_CHECK_START_DATE = value; }
            get { return i_CHECK_START_DATE; }
        }

        /// <summary>
        /// IsNew and IsModify start false, and the setters of the other properties leave them
        /// untouched; a caller has to set them to say whether the record needs inserting or
        /// updating.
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
