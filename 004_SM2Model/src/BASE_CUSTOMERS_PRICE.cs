/*
 * Holds one customer price entry: a Guid key, string references to a customer, material, unit and
 * currency, a tax rate and a price, optional dimensions, thickness and diameter ranges, audit and
 * verification fields, and edit-state flags. CUSTOMERS_ID and MATERIALS_ID are strings, matching
 * the string ID of BASE_CUSTOMERS and BASE_MATERIALS, so values can be compared without
 * conversion. Every property is a plain field accessor, so the class enforces no relation between
 * its fields.
 */
using System;

namespace SM2.Model
{
    /// <summary>
    /// Base_Customers_Price前台类
    /// </summary>
    public class BASE_CUSTOMERS_PRICE
    {
        #region 构造函数
        /// <summary>
        /// The constructor leaves ID as Guid.Empty and IS_VERIFY false, so a new entry is
        /// unverified until a caller sets the flag.
        /// </summary>
        public BASE_CUSTOMERS_PRICE() { }
        #endregion

        #region 参数定义
        private Guid _id;
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID
        {
            get { return this._id; }
            set { this._id = value; }
        }
        private string _customers_id;
        /// <summary>
        /// CUSTOMERS_ID
        /// </summary>
        public string CUSTOMERS_ID
        {
            get { return this._customers_id; }
            set { this._customers_id = value; }
        }
        private string _materials_id;
        /// <summary>
        /// MATERIALS_ID
        /// </summary>
        public string MATERIALS_ID
        {
            get { return this._materials_id; }
            set { this._materials_id = value; }
        }
        private string _unit_id;
        /// <summary>
        /// UNIT_ID
        /// </summary>
        public string UNIT_ID
        {
            get { return this._unit_id; }
            set { this._unit_id = value; }
        }
        private string _currency_id;
        /// <summary>
        /// CURRENCY_ID
        /// </summary>
        public string CURRENCY_ID
        {
            get { return this._currency_id; }
            set { this._currency_id = value; }
        }
        /// <summary>
        /// TAX_RATE is a non-nullable double that defaults to 0, while PRICE is double? and reads
        /// null when unset; an expression such as PRICE * (1 + TAX_RATE) is therefore null whenever
        /// PRICE is null.
        /// </summary>
        private double _tax_rate;
        /// <summary>
        /// TAX_RATE
        /// </summary>
        public double TAX_RATE
        {
            get { return this._tax_rate; }
            set { this._tax_rate = value; }
        }
        private string _customers_m_code;
        /// <summary>
        /// CUSTOMERS_M_CODE
        /// </summary>
        public string CUSTOMERS_M_CODE
        {
            get { return this._customers_m_code; }
            set { this._customers_m_code = value; }
        }
        /// <summary>
        /// LENGTH and WIDTH are nullable doubles stored as given; nothing here checks that they are
        /// positive.
        /// </summary>
        private double? _length;
        /// <summary>
        /// LENGTH
        /// </summary>
        public double? LENGTH
        {
            get { return this._length; }
            set { this._length = value; }
        }
        private double? _width;
        /// <summary>
        /// WIDTH
        /// </summary>
        public double? WIDTH
        {
            get { return this._width; }
            set { this._width = value; }
        }
        private double? _price;
        /// <summary>
        /// PRICE
        /// </summary>
        public double? PRICE
        {
            get { return this._price; }
            set { this._price = value; }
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
        private bool _is_verify;
        /// <summary>
        /// IS_VERIFY
        /// </summary>
        public bool IS_VERIFY
        {
            get { return this._is_verify; }
            set { this._is_verify = value; }
        }
        private DateTime? _effective_date;
        /// <summary>
        /// EFFECTIVE_DATE
        /// </summary>
        public DateTime? EFFECTIVE_DATE
        {
            get { return this._effective_date; }
            set { this._effective_date = value; }
        }
        /// <summary>
        /// ROWID is a plain int that defaults to 0 and is independent of ID; the class neither
        /// assigns nor increments it.
        /// </summary>
        private int _rowid;
        /// <summary>
        /// ROWID
        /// </summary>
        public int ROWID
        {
            get { return this._rowid; }
            set { this._rowid = value; }
        }
        /// <summary>
        /// Each MIN and MAX pair is stored as two separate double? fields, so either bound can be
        /// null and the class keeps no ordering between them: with THICKNESS_MIN 5 and
        /// THICKNESS_MAX 2, both values are simply stored.
        /// </summary>
        private double? _thickness_min;
        /// <summary>
        /// THICKNESS_MIN
        /// </summary>
        public double? THICKNESS_MIN
        {
            get { return this._thickness_min; }
            set { this._thickness_min = value; }
        }
        private double? _thickness_max;
        /// <summary>
        /// THICKNESS_MAX
        /// </summary>
        public double? THICKNESS_MAX
        {
            get { return this._thickness_max; }
            set { this._thickness_max = value; }
        }
        private double? _diameter_min;
        /// <summary>
        /// DIAMETER_MIN
        /// </summary>
        public double? DIAMETER_MIN
        {
            get { return this._diameter_min; }
            set { this._diameter_min = value; }
        }
        private double? _diameter_max;
        /// <summary>
        /// DIAMETER_MAX
        /// </summary>
        public double? DIAMETER_MAX
        {
            get { return this._diameter_max; }
            set { this._diameter_max = value; }
        }
        /// <summary>
        /// IsNew and IsModify start false and are changed only by outside code, never by another
        /// setter of this class.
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
