/*
 * Holds one material record: a string key, name, size, unit and type strings, a density, an
 * IS_DELETE flag, audit fields, an optional minimum quantity, a second unit string, a CALC_TYPE
 * string and edit-state flags. Each property only stores and returns its own field, so this class
 * keeps no rule joining UNIT, COMMON_UNIT and CALC_TYPE.
 */
using System;

namespace SM2.Model
{
    /// <summary>
    /// Base_Materials前台类
    /// </summary>
    public class BASE_MATERIALS
    {
        #region 构造函数
        /// <summary>
        /// The constructor sets nothing: DENSITY starts at 0, IS_DELETE and both edit flags start
        /// false, and MIN_QTY and CREATE_TIME start null.
        /// </summary>
        public BASE_MATERIALS() { }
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
        private string _unit;
        /// <summary>
        /// UNIT
        /// </summary>
        public string UNIT
        {
            get { return this._unit; }
            set { this._unit = value; }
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
        private string _fr;
        /// <summary>
        /// FR
        /// </summary>
        public string FR
        {
            get { return this._fr; }
            set { this._fr = value; }
        }
        /// <summary>
        /// DENSITY is a non-nullable double, so an unset density reads 0, and any double expression
        /// that divides by it, such as weight / DENSITY, gives Infinity or NaN instead of throwing.
        /// </summary>
        private double _density;
        /// <summary>
        /// DENSITY
        /// </summary>
        public double DENSITY
        {
            get { return this._density; }
            set { this._density = value; }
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
        /// MIN_QTY is double?, so null means no value was set, which is distinct from an explicit
        /// 0.
        /// </summary>
        private double? _min_qty;
        /// <summary>
        /// MIN_QTY
        /// </summary>
        public double? MIN_QTY
        {
            get { return this._min_qty; }
            set { this._min_qty = value; }
        }
        /// <summary>
        /// COMMON_UNIT and UNIT are separate strings, and this class does no conversion between
        /// them.
        /// </summary>
        private string _common_unit;
        /// <summary>
        /// COMMON_UNIT
        /// </summary>
        public string COMMON_UNIT
        {
            get { return this._common_unit; }
            set { this._common_unit = value; }
        }
        private string _calc_type;
        /// <summary>
        /// CALC_TYPE
        /// </summary>
        public string CALC_TYPE
        {
            get { return this._calc_type; }
            set { this._calc_type = value; }
        }
        /// <summary>
        /// The new-record flag is named IsNew, matching BASE_CUSTOMERS and BASE_DICTIONARY rather
        /// than the IsNewRow used by BASE_CONTACT.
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
