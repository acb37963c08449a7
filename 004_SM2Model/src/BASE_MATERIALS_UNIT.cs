/*
 * Describes one pairing of a material with a unit and a second unit, plus a float flag, a formula
 * string and two change-tracking flags. Every property is a plain get/set over its backing field,
 * with no validation or derived values. The IsNew and IsModify flags are never updated by the
 * class itself.
 */
namespace SM2.Model
{
    /// <summary>
    /// BASE_MATERIALS_UNIT
    /// </summary>
    public class BASE_MATERIALS_UNIT
    {
        #region  Model
        /// <summary>
        /// ID is a non-nullable int, so a new instance reads 0 until a caller assigns it.
        /// </summary>
        private int i_ID;
        public int ID
        {
            set { i_ID = value; }
            get { return i_ID; }
        }

        private string i_MATERIALS_ID;
        public string MATERIALS_ID
        {
            set { i_MATERIALS_ID = value; }
            get { return i_MATERIALS_ID; }
        }

        /// <summary>
        /// 单位ID
        /// </summary>
        private string i_UNIT_ID;
        public string UNIT_ID
        {
            set { i_UNIT_ID = value; }
            get { return i_UNIT_ID; }
        }

        /// <summary>
        /// 换算单位
        /// </summary>
        private string i_UNIT2_ID;
        public string UNIT2_ID
        {
            set { i_UNIT2_ID = value; }
            get { return i_UNIT2_ID; }
        }

        private bool i_IS_FLOAT;
        public bool IS_FLOAT
        {
            set { i_IS_FLOAT = value; }
            get { return i_IS_FLOAT; }
        }

        /// <summary>
        /// FORMULA is held only as text; nothing here parses or evaluates it, and it is not checked
        /// against UNIT_ID or UNIT2_ID.
        /// </summary>
        private string i_FORMULA;
        public string FORMULA
        {
            set { i_FORMULA = value; }
            get { return i_FORMULA; }
        }


        /// <summary>
        /// IsNew and IsModify start false, and setting any other property does not change them, so
        /// callers must set them explicitly to record whether the row is new or edited.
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
