/*
 * Carries one record's values between other layers: identifiers, creator and creation time, order
 * references, material identity and dimensions, quantities with units, a density and a lock state
 * with its message. Every member is a private field behind a get/set property that stores and
 * returns the value unchanged, so the class checks, converts or derives nothing. A new instance
 * holds the type defaults until a caller assigns values, and no call order is needed.
 */
using System;

namespace SM2.Model
{
    public class PRODUCE_MACHINES
    {
        /// <summary>
        /// Both flags start false and the class never changes or reads them itself; nothing ties
        /// them together, so both can be true at once.
        /// </summary>
        private bool _IsNewField;
        private bool _IsModifyField;

        private System.Guid _IDField;
        private string _CREATEDField;
        /// <summary>
        /// Left unassigned, this holds DateTime.MinValue, since the field is never initialized
        /// here.
        /// </summary>
        private System.DateTime _CREATE_TIMEField;
        private string _ORDER_IDField;
        private System.Guid _ORDER_LINEField;
        private string _MATERIAL_IDField;
        private string _MATERIAL_NAMEField;
        /// <summary>
        /// SIZE is a free string kept apart from LENGTH, WIDTH and THICKNESS; setting one never
        /// updates the others.
        /// </summary>
        private string _SIZEField;
        private double _LENGTHField;
        private double _WIDTHField;
        private double _THICKNESSField;
        /// <summary>
        /// QTY and BASE_QTY, and UNIT_ID and BASE_UNIT_ID, are stored independently; no conversion
        /// between them happens here, and any double, including zero or negative values, is
        /// accepted.
        /// </summary>
        private double _QTYField;
        private string _UNIT_IDField;
        private double _BASE_QTYField;
        private string _BASE_UNIT_IDField;
        private double _DENSITYField;
        /// <summary>
        /// IS_LOCK is a string, not a bool, so the class imposes no set of allowed values; null is
        /// the default.
        /// </summary>
        private string _IS_LOCKField;
        private string _LOCK_MSGField;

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

        public System.Guid ID
        {
            get { return _IDField; }
            set { _IDField = value; }
        }

        public string CREATED
        {
            get { return _CREATEDField; }
            set { _CREATEDField = value; }
        }

        public System.DateTime CREATE_TIME
        {
            get { return _CREATE_TIMEField; }
            set { _CREATE_TIMEField = value; }
        }

        public string ORDER_ID
        {
            get { return _ORDER_IDField; }
            set { _ORDER_IDField = value; }
        }

        public System.Guid ORDER_LINE
        {
            get { return _ORDER_LINEField; }
            set { _ORDER_LINEField = value; }
        }

        public string MATERIAL_ID
        {
            get { return _MATERIAL_IDField; }
            set { _MATERIAL_IDField = value; }
        }

        public string MATERIAL_NAME
        {
            get { return _MATERIAL_NAMEField; }
            set { _MATERIAL_NAMEField = value; }
        }

        public string SIZE
        {
            get { return _SIZEField; }
            set { _SIZEField = value; }
        }

        public double LENGTH
        {
            get { return _LENGTHField; }
            set { _LENGTHField = value; }
        }

        public double WIDTH
        {
            get { return _WIDTHField; }
            set { _WIDTHField = value; }
        }

        public double THICKNESS
        {
            get { return _THICKNESSField; }
            set { _THICKNESSField = value; }
        }

        public double QTY
        {
            get { return _QTYField; }
            set { _QTYField = value; }
        }

        public string UNIT_ID
        {
            get { return _UNIT_IDField; }
            set { _UNIT_IDField = value; }
        }

        public double BASE_QTY
        {
            get { return _BASE_QTYField; }
            set { _BASE_QTYField = value; }
        }

        public string BASE_UNIT_ID
        {
            get { return _BASE_UNIT_IDField; }
            set { _BASE_UNIT_IDField = value; }
        }

        public double DENSITY
        {
            get { return _DENSITYField; }
            set { _DENSITYField = value; }
        }

        public string IS_LOCK
        {
            get { return _IS_LOCKField; }
            set { _IS_LOCKField = value; }
        }

        public string LOCK_MSG
        {
            get { return _LOCK_MSGField; }
            set { _LOCK_MSGField = value; }
        }
        #endregion
    }
}
