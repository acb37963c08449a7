/*
 * Holds two caller-set flags, IsNew and IsModify, with no logic of its own; both start false and
 * change only through their setters.
 */
namespace SM2.Model
{
    public class BASE_MATERIALS_SIZE
    {
        private bool _IsNewField;
        private bool _IsModifyField;

        #region 属性
        public bool IsNew
        {
            get { return _IsNewField; }
            set { _IsNewField = value; }
        }

        public bool IsModify
        {
            get { return _IsModifyField; }
            set { _IsModifyField = value; }
        }

        #endregion
    }
}
