/*
 * Holds a flattened price row: the price entry's key, customer, material, unit, currency, tax
 * rate, dimensions, price and audit fields, together with SNAME, NAME and SIZE, which other
 * classes in this namespace keep on BASE_CUSTOMERS and BASE_MATERIALS. Unlike BASE_CUSTOMERS_PRICE
 * it has no ROWID, EFFECTIVE_DATE, thickness or diameter ranges, and no IsNew or IsModify flags,
 * so it carries no edit-state tracking. Each property reads and writes only its own field.
 */
using System;

namespace SM2.Model
{
    /// <summary>
    /// Base_Customers_Price前台类
    /// </summary>
    public class BASE_CUSTOMERS_PRICE_VIEW
    {
        #region 构造函数
        /// <summary>
        /// With no constructor logic, ID starts as Guid.Empty, TAX_RATE at 0, IS_VERIFY false, and
        /// all strings and nullable values null.
        /// </summary>
        public BASE_CUSTOMERS_PRICE_VIEW() { }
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
        /// <summary>
        /// SNAME and CUSTOMERS_ID are separate fields; setting one does not update the other, so
        /// whoever fills the object must keep them consistent.
        /// </summary>
        private string _sname;
        /// <summary>
        /// SNAME
        /// </summary>
        public string SNAME
        {
            get { return this._sname; }
            set { this._sname = value; }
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
        /// <summary>
        /// NAME and SIZE sit beside MATERIALS_ID with no link to it in this class, so changing
        /// MATERIALS_ID leaves NAME and SIZE as they were.
        /// </summary>
        private string _name;
        /// <summary>
        /// NAME
        /// </summary>
        public string NAME
        {
            get { return this._name; }
            set { this._name = value; }
        }
        private string _size;
        /// <summary>
        /// SIZE
        /// </summary>
        public string SIZE
        {
            get { return this._size; }
            set { this._size = value; }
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
        /// As in BASE_CUSTOMERS_PRICE, TAX_RATE cannot be null and reads 0 when unset, while
        /// LENGTH, WIDTH and PRICE can be null.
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
        /// <summary>
        /// IS_VERIFY is a plain bool with no separate unknown state, so a row where it was never
        /// set reads as unverified (false).
        /// </summary>
        private bool _is_verify;
        /// <summary>
        /// IS_VERIFY
        /// </summary>
        public bool IS_VERIFY
        {
            get { return this._is_verify; }
            set { this._is_verify = value; }
        }
        #endregion
    }
}
