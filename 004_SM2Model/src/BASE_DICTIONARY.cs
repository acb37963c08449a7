/*
 * Holds one dictionary entry as string ID, TYPE, NAME and DESCRIPTION fields, a bool IS_DELETE,
 * and the edit-state flags IsNew and IsModify, all as plain field accessors with no validation.
 */
namespace SM2.Model
{
    /// <summary>
    /// Base_Dictionary前台类
    /// </summary>
    public class BASE_DICTIONARY
    {
        #region 构造函数
        /// <summary>
        /// No fields are set here, so ID, TYPE, NAME and DESCRIPTION start null and all three bools
        /// start false.
        /// </summary>
        public BASE_DICTIONARY() { }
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
        private string _name;
        /// <summary>
        /// NAME
        /// </summary>
        public string NAME
        {
            get { return this._name; }
            set { this._name = value; }
        }
        private string _description;
        /// <summary>
        /// DESCRIPTION
        /// </summary>
        public string DESCRIPTION
        {
            get { return this._description; }
            set { this._description = value; }
        }
        /// <summary>
        /// IS_DELETE is independent of IsModify: setting it does not mark the entry as modified, so
        /// callers must set both when both apply.
        /// </summary>
        private bool _is_delete;
        /// <summary>
        /// IS_DELETE
        /// </summary>
        public bool IS_DELETE
        {
            get { return this._is_delete; }
            set { this._is_delete = value; }
        }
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
