/*
 * Carries the values of one row: identifiers, a sort number, material identity and dimensions,
 * quantities with units, a storage location, a REMAKE text, a density and a posted state. Each
 * member is a private field behind a get/set property that stores and returns the value unchanged,
 * with no validation, conversion or derived value. Nothing in the class refers to
 * PRODUCE_MACHINES, so any pairing of the two, or ordering of rows, is kept by calling code.
 */
using System;

namespace SM2.Model
{
    public class PRODUCE_MACHINES_LINE
    {
        /// <summary>
        /// IsNew and IsModify default to false and are changed only by callers; the class never
        /// reads them.
        /// </summary>
        private bool _IsNewField;
        private bool _IsModifyField;

        private System.Guid _IDField;
        /// <summary>
        /// ID and ROWID are two separate Guid fields; nothing here makes them differ or relates one
        /// to the other.
        /// </summary>
        private System.Guid _ROWIDField;
        /// <summary>
        /// SORTID is a plain int with default 0; rows with equal values are not rejected and no
        /// ordering is applied here.
        /// </summary>
        private int _SORTIDField;
        private string _FTYPEField;
        private string _MATERIAL_IDField;
        private string _MATERIAL_NAMEField;
        private string _SIZEField;
        /// <summary>
        /// LENGTH, WIDTH and THICKNESS are not checked against SIZE or each other, so a row can
        /// hold mismatched values.
        /// </summary>
        private double _LENGTHField;
        private double _WIDTHField;
        private double _THICKNESSField;
        /// <summary>
        /// QTY and BASE_QTY are stored as given; nothing here computes one from the other through
        /// UNIT_ID, BASE_UNIT_ID or DENSITY.
        /// </summary>
        private double _QTYField;
        private double _BASE_QTYField;
        private string _UNIT_IDField;
        private string _BASE_UNIT_IDField;
        /// <summary>
        /// STORAGE_ID and STORAGE_NAME are independent strings, so a name need not match its id
        /// unless callers keep them in step.
        /// </summary>
        private string _STORAGE_IDField;
        private string _STORAGE_NAMEField;
        private string _REMAKEField;
        private double _DENSITYField;
        /// <summary>
        /// IS_POSTED is a string with null as default, so any text is accepted and its meaning is
        /// left to the code that reads it.
        /// </summary>
        private string _IS_POSTEDField;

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

        public System.Guid ROWID
        {
            get { return _ROWIDField; }
            set { _ROWIDField = value; }
        }

        public int SORTID
        {
            get { return _SORTIDField; }
            set { _SORTIDField = value; }
        }

        public string FTYPE
        {
            get { return _FTYPEField; }
            set { _FTYPEField = value; }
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

        public double BASE_QTY
        {
            get { return _BASE_QTYField; }
            set { _BASE_QTYField = value; }
        }

        public string UNIT_ID
        {
            get { return _UNIT_IDField; }
            set { _UNIT_IDField = value; }
        }

        public string BASE_UNIT_ID
        {
            get { return _BASE_UNIT_IDField; }
            set { _BASE_UNIT_IDField = value; }
        }

        public string STORAGE_ID
        {
            get { return _STORAGE_IDField; }
            set { _STORAGE_IDField = value; }
        }

        public string STORAGE_NAME
        {
            get { return _STORAGE_NAMEField; }
            set { _STORAGE_NAMEField = value; }
        }

        public string REMAKE
        {
            get { return _REMAKEField; }
            set { _REMAKEField = value; }
        }

        public double DENSITY
        {
            get { return _DENSITYField; }
            set { _DENSITYField = value; }
        }

        public string IS_POSTED
        {
            get { return _IS_POSTEDField; }
            set { _IS_POSTEDField = value; }
        }
        #endregion
    }
}
