/*
 * Holds one line record as field-backed get/set properties with no logic: two Guid keys, material,
 * size and unit text, measured quantities as doubles, and a few nullable values. No property is
 * derived from another. BASE_QTY, WEIGHED and AMOUNT keep whatever was assigned even if QTY,
 * DENSITY or PRICE change. FORMULA is only stored as text and is never evaluated here.
 */
using System;

namespace SM2.Model
{
    public class PURCHASE_IN_LINE
    {
        /// <summary>
        /// These flags are independent of the setters: editing a field does not set IsModify, and
        /// IsNew changes only when assigned directly.
        /// </summary>
        private bool _IsNew;
        private bool _IsModify;
        /// <summary>
        /// ROWID is a non-nullable Guid that starts as Guid.Empty, while ID is Guid? and starts as
        /// null. A new line therefore has ROWID == Guid.Empty and ID == null, and "no ID given" can
        /// be told apart from an empty Guid only on ID.
        /// </summary>
        private Guid _ROWID;
        private Guid? _ID;
        private String _MATERIAL_ID;
        private String _MATERIAL_NAME;
        private String _OSN;
        private String _VENDOR_M_CODE;
        private String _SIZE;
        /// <summary>
        /// Plain doubles start at 0, so an unset LENGTH, WIDTH or QTY reads as 0 rather than as
        /// missing. The nullable values below, O_OWE_QTY, PRICE and AMOUNT, keep null apart from 0.
        /// </summary>
        private Double _LENGTH;
        private Double _WIDTH;
        private Double _THICKNESS;
        private Double _QTY;
        private String _UNIT_ID;
        private String _UNIT_NAME;
        private Double _BASE_QTY;
        private Double _WEIGHED;
        private String _BASE_UNIT_ID;
        private String _BASE_UNIT_NAME;
        private String _REMAKE;
        private bool _IS_REC;
        /// <summary>
        /// OID is nullable like ID, so a line can hold no value here at all; null and Guid.Empty
        /// are distinct values for this property.
        /// </summary>
        private Guid? _OID;
        private String _FORMULA;
        private double? _O_OWE_QTY;
        private bool _IS_POSTED;
        private Double _DENSITY;
        /// <summary>
        /// PRICE and AMOUNT are stored separately, with no check that AMOUNT equals PRICE times
        /// QTY. With PRICE = 2.5 and QTY = 4, AMOUNT stays null until something assigns it.
        /// </summary>
        private double? _PRICE;
        private double? _AMOUNT;

        public bool IsNew
        {
            get { return _IsNew; }
            set { _IsNew = value; }
        }
        public bool IsModify
        {
            get { return _IsModify; }
            set { _IsModify = value; }
        }
        public Guid ROWID
        {
            get { return _ROWID; }
            set { _ROWID = value; }
        }
        public Guid? ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public String MATERIAL_ID
        {
            get { return _MATERIAL_ID; }
            set { _MATERIAL_ID = value; }
        }
        public String MATERIAL_NAME
        {
            get { return _MATERIAL_NAME; }
            set { _MATERIAL_NAME = value; }
        }
        public String OSN
        {
            get { return _OSN; }
            set { _OSN = value; }
        }
        public String VENDOR_M_CODE
        {
            get { return _VENDOR_M_CODE; }
            set { _VENDOR_M_CODE = value; }
        }
        public String SIZE
        {
            get { return _SIZE; }
            set { _SIZE = value; }
        }
        public Double LENGTH
        {
            get { return _LENGTH; }
            set { _LENGTH = value; }
        }
        public Double WIDTH
        {
            get { return _WIDTH; }
            set { _WIDTH = value; }
        }
        public Double THICKNESS
        {
            get { return _THICKNESS; }
            set { _THICKNESS = value; }
        }
        public Double QTY
        {
            get { return _QTY; }
            set { _QTY = value; }
        }
        public String UNIT_ID
        {
            get { return _UNIT_ID; }
            set { _UNIT_ID = value; }
        }
        public String UNIT_NAME
        {
            get { return _UNIT_NAME; }
            set { _UNIT_NAME = value; }
        }
        public Double BASE_QTY
        {
            get { return _BASE_QTY; }
            set { _BASE_QTY = value; }
        }
        public Double WEIGHED
        {
            get { return _WEIGHED; }
            set { _WEIGHED = value; }
        }
        public String BASE_UNIT_ID
        {
            get { return _BASE_UNIT_ID; }
            set { _BASE_UNIT_ID = value; }
        }
        public String BASE_UNIT_NAME
        {
            get { return _BASE_UNIT_NAME; }
            set { _BASE_UNIT_NAME = value; }
        }
        public String REMAKE
        {
            get { return _REMAKE; }
            set { _REMAKE = value; }
        }
        public bool IS_REC
        {
            get { return _IS_REC; }
            set { _IS_REC = value; }
        }
        public Guid? OID
        {
            get { return _OID; }
            set { _OID = value; }
        }
        public String FORMULA
        {
            get { return _FORMULA; }
            set { _FORMULA = value; }
        }
        public double? O_OWE_QTY
        {
            get { return _O_OWE_QTY; }
            set { _O_OWE_QTY = value; }
        }
        public bool IS_POSTED
        {
            get { return _IS_POSTED; }
            set { _IS_POSTED = value; }
        }
        public Double DENSITY
        {
            get { return _DENSITY; }
            set { _DENSITY = value; }
        }
        public double? PRICE
        {
            get { return _PRICE; }
            set { _PRICE = value; }
        }
        public double? AMOUNT
        {
            get { return _AMOUNT; }
            set { _AMOUNT = value; }
        }
    }
}
