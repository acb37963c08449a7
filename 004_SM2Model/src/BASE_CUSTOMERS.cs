/*
 * Holds one customer record: a string key, naming, address, currency and payment fields, credit
 * and amount figures, banking and contact strings, and two edit-state flags. Each property just
 * reads or writes its own private field, so the class performs no computation, and any link
 * between the amount and credit fields is kept by whatever code fills them. IsNew and IsModify are
 * plain bools that callers set to mark an instance; the class never changes them on its own.
 */
using System;

namespace SM2.Model
{
    /// <summary>
    /// Base_Customers前台类
    /// </summary>
    public class BASE_CUSTOMERS
    {
        #region 构造函数
        /// <summary>
        /// Nothing is initialised here, so ID and the other strings start null, TAX and
        /// CHECK_START_DATE start at 0, IS_DELETE starts false and every nullable field starts
        /// null.
        /// </summary>
        public BASE_CUSTOMERS() { }
        #endregion

        #region 参数定义
        private string _id;
        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get { return this._id; }
            set { this._id = value; }
        }
        private string _type;
        /// <summary>
        /// TYPE
        /// </summary>
        public string TYPE
        {
            get { return this._type; }
            set { this._type = value; }
        }
        private string _sname;
        /// <summary>
        /// SNAME
        /// </summary>
        public string SNAME
        {
            get { return this._sname; }
            set { this._sname = value; }
        }
        private string _fname;
        /// <summary>
        /// FNAME
        /// </summary>
        public string FNAME
        {
            get { return this._fname; }
            set { this._fname = value; }
        }
        /// <summary>
        /// PWD is held as an ordinary string like the other fields, with no transformation in its
        /// getter or setter.
        /// </summary>
        private string _pwd;
        /// <summary>
        /// PWD
        /// </summary>
        public string PWD
        {
            get { return this._pwd; }
            set { this._pwd = value; }
        }
        private string _address;
        /// <summary>
        /// ADDRESS
        /// </summary>
        public string ADDRESS
        {
            get { return this._address; }
            set { this._address = value; }
        }
        private string _currency;
        /// <summary>
        /// CURRENCY
        /// </summary>
        public string CURRENCY
        {
            get { return this._currency; }
            set { this._currency = value; }
        }
        private string _payment_period;
        /// <summary>
        /// PAYMENT_PERIOD
        /// </summary>
        public string PAYMENT_PERIOD
        {
            get { return this._payment_period; }
            set { this._payment_period = value; }
        }
        /// <summary>
        /// TAX is a non-nullable double, so an unset tax reads as 0 and cannot be told apart from
        /// an explicit zero, unlike IS_USE and the decimal? amounts, which can be null.
        /// </summary>
        private double _tax;
        /// <summary>
        /// TAX
        /// </summary>
        public double TAX
        {
            get { return this._tax; }
            set { this._tax = value; }
        }
        private string _created;
        /// <summary>
        /// CREATED
        /// </summary>
        public string CREATED
        {
            get { return this._created; }
            set { this._created = value; }
        }
        private DateTime? _create_time;
        /// <summary>
        /// CREATE_TIME
        /// </summary>
        public DateTime? CREATE_TIME
        {
            get { return this._create_time; }
            set { this._create_time = value; }
        }
        private string _business_scope;
        /// <summary>
        /// BUSINESS_SCOPE
        /// </summary>
        public string BUSINESS_SCOPE
        {
            get { return this._business_scope; }
            set { this._business_scope = value; }
        }
        /// <summary>
        /// IS_USE is a bool? with three states (null, true, false), while IS_DELETE is a plain bool
        /// that defaults to false; code testing IS_USE must decide how to treat null, and a test
        /// such as IS_USE == true treats null like false.
        /// </summary>
        private bool? _is_use;
        /// <summary>
        /// IS_USE
        /// </summary>
        public bool? IS_USE
        {
            get { return this._is_use; }
            set { this._is_use = value; }
        }
        private bool _is_delete;
        /// <summary>
        /// IS_DELETE
        /// </summary>
        public bool IS_DELETE
        {
            get { return this._is_delete; }
            set { this._is_delete = value; }
        }
        /// <summary>
        /// CHECK_START_DATE is typed as an int, not a DateTime, and defaults to 0.
        /// </summary>
        private int _check_start_date;
        /// <summary>
        /// CHECK_START_DATE
        /// </summary>
        public int CHECK_START_DATE
        {
            get { return this._check_start_date; }
            set { this._check_start_date = value; }
        }
        /// <summary>
        /// The amount and credit fields use decimal?, which keeps base-10 values exact: 0.1m + 0.2m
        /// is 0.3, where the same sum in double gives 0.30000000000000004. A null in any of them
        /// propagates through lifted arithmetic, so FIXED_CREDIT + TEMP_CREDIT is null if either is
        /// unset.
        /// </summary>
        private decimal? _total_out_amount;
        /// <summary>
        /// TOTAL_OUT_AMOUNT
        /// </summary>
        public decimal? TOTAL_OUT_AMOUNT
        {
            get { return this._total_out_amount; }
            set { this._total_out_amount = value; }
        }
        private decimal? _receive_amount;
        /// <summary>
        /// RECEIVE_AMOUNT
        /// </summary>
        public decimal? RECEIVE_AMOUNT
        {
            get { return this._receive_amount; }
            set { this._receive_amount = value; }
        }
        private decimal? _fixed_credit;
        /// <summary>
        /// FIXED_CREDIT
        /// </summary>
        public decimal? FIXED_CREDIT
        {
            get { return this._fixed_credit; }
            set { this._fixed_credit = value; }
        }
        private decimal? _temp_credit;
        /// <summary>
        /// TEMP_CREDIT
        /// </summary>
        public decimal? TEMP_CREDIT
        {
            get { return this._temp_credit; }
            set { this._temp_credit = value; }
        }
        private decimal? _out_credit_balance;
        /// <summary>
        /// OUT_CREDIT_BALANCE
        /// </summary>
        public decimal? OUT_CREDIT_BALANCE
        {
            get { return this._out_credit_balance; }
            set { this._out_credit_balance = value; }
        }
        private string _sales;
        /// <summary>
        /// SALES
        /// </summary>
        public string SALES
        {
            get { return this._sales; }
            set { this._sales = value; }
        }
        private string _unified_no;
        /// <summary>
        /// UNIFIED_NO
        /// </summary>
        public string UNIFIED_NO
        {
            get { return this._unified_no; }
            set { this._unified_no = value; }
        }
        private string _tel;
        /// <summary>
        /// TEL
        /// </summary>
        public string TEL
        {
            get { return this._tel; }
            set { this._tel = value; }
        }
        private string _bank_name;
        /// <summary>
        /// BANK_NAME
        /// </summary>
        public string BANK_NAME
        {
            get { return this._bank_name; }
            set { this._bank_name = value; }
        }
        private string _bank_account_no;
        /// <summary>
        /// BANK_ACCOUNT_NO
        /// </summary>
        public string BANK_ACCOUNT_NO
        {
            get { return this._bank_account_no; }
            set { this._bank_account_no = value; }
        }
        /// <summary>
        /// The new-record flag here is named IsNew, whereas BASE_CONTACT and BASE_CURRENCY_RATE
        /// call it IsNewRow, so code that handles several of these classes must use the name each
        /// one declares.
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
        #endregion
    }
}
