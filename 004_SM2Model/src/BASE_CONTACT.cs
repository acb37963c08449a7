/*
 * Holds one contact record as a mutable data object: a Guid key, TYPE and PARTNER_ID strings, a
 * name, a set of string contact fields, and two bool flags for edit state. Every property is a
 * plain get/set pair over its own private field, with no validation or trimming, so whatever a
 * caller assigns is read back unchanged. The class never sets IsNewRow or IsModify itself; code
 * that loads or edits an instance has to set them.
 */
using System;

namespace SM2.Model
{
    /// <summary>
    /// Base_Contact前台类
    /// </summary>
    public class BASE_CONTACT
    {
        #region 构造函数
        /// <summary>
        /// The constructor assigns nothing, so a new instance has ID equal to Guid.Empty, every
        /// string null and both flags false until callers fill them in.
        /// </summary>
        public BASE_CONTACT() { }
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
        private string _type;
        /// <summary>
        /// TYPE
        /// </summary>
        public string TYPE
        {
            get { return this._type; }
            set { this._type = value; }
        }
        /// <summary>
        /// PARTNER_ID is a string rather than a Guid, so it is compared by string value, and an
        /// unset value is null rather than empty.
        /// </summary>
        private string _partner_id;
        /// <summary>
        /// PARTNER_ID
        /// </summary>
        public string PARTNER_ID
        {
            get { return this._partner_id; }
            set { this._partner_id = value; }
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
        private string _tel;
        /// <summary>
        /// TEL
        /// </summary>
        public string TEL
        {
            get { return this._tel; }
            set { this._tel = value; }
        }
        /// <summary>
        /// PHOME, MAEL and the fields after them up to OTHER are independent strings; nothing here
        /// checks their format or requires any one of them to be filled in.
        /// </summary>
        private string _phome;
        /// <summary>
        /// PHOME
        /// </summary>
        public string PHOME
        {
            get { return this._phome; }
            set { this._phome = value; }
        }
        private string _mael;
        /// <summary>
        /// MAEL
        /// </summary>
        public string MAEL
        {
            get { return this._mael; }
            set { this._mael = value; }
        }
        private string _qq;
        /// <summary>
        /// QQ
        /// </summary>
        public string QQ
        {
            get { return this._qq; }
            set { this._qq = value; }
        }
        private string _wei_xin;
        /// <summary>
        /// WEI_XIN
        /// </summary>
        public string WEI_XIN
        {
            get { return this._wei_xin; }
            set { this._wei_xin = value; }
        }
        private string _msn;
        /// <summary>
        /// MSN
        /// </summary>
        public string MSN
        {
            get { return this._msn; }
            set { this._msn = value; }
        }
        private string _skp;
        /// <summary>
        /// SKP
        /// </summary>
        public string SKP
        {
            get { return this._skp; }
            set { this._skp = value; }
        }
        private string _other;
        /// <summary>
        /// OTHER
        /// </summary>
        public string OTHER
        {
            get { return this._other; }
            set { this._other = value; }
        }
        /// <summary>
        /// IsNewRow starts false, so an instance created with new is not marked as new until a
        /// caller sets this flag.
        /// </summary>
        private bool _isNewRow;
        public bool IsNewRow
        {
            get { return _isNewRow; }
            set { _isNewRow = value; }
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
