/*
 * Holds one order line as field-backed get/set properties with no logic: keys, material and unit
 * text, dimensions and quantities, price, amount, delivery data and a closed flag. Each quantity
 * is kept on its own. BASE_QTY, AMOUNT and OWE_QTY are not recomputed when QTY, PRICE or
 * DELIVERY_QTY change, and FORMULA is stored as text only.
 */
using System;

namespace SM2.Model
{
    public class PURCHASE_ORDER_LINE
    {
        private bool _IsNew;
        private bool _IsModify;
        private Guid _ROWID;
        /// <summary>
        /// Unlike the nullable ID on PURCHASE_IN_LINE, this ID is a plain Guid, so a new line reads
        /// Guid.Empty here rather than null.
        /// </summary>
        private Guid _ID;
        private string _MATERIAL_ID;
        private string _MATERIAL_NAME;
        private string _SIZE;
        private string _VENDOR_M_CODE;
        private double _LENGTH;
        private double _WIDTH;
        private double _THICKNESS;
        private double _QTY;
        /// <summary>
        /// BASE_QTY is nullable while QTY is not, so a new line has QTY == 0 and BASE_QTY == null,
        /// and a reader must treat null separately from 0.
        /// </summary>
        private double? _BASE_QTY;
        private double _DENSITY;
        private string _UNIT_ID;
        private string _UNIT_NAME;
        private string _BASE_UNIT_ID;
        private string _BASE_UNIT_NAME;
        /// <summary>
        /// PRICE and AMOUNT are non-nullable and start at 0, so a missing price and a zero price
        /// look the same. No check ties AMOUNT to PRICE times QTY.
        /// </summary>
        private double _PRICE;
        private double _AMOUNT;
        private string _REMAKE;
        /// <summary>
        /// An unset DELIVERY reads as DateTime.MinValue.
        /// </summary>
        private DateTime _DELIVERY;
        private double? _DELIVERY_QTY;
        /// <summary>
        /// OWE_QTY is stored, not derived. With QTY = 10 and DELIVERY_QTY = 4 it stays null until
        /// assigned, and no code here keeps it equal to their difference.
        /// </summary>
        private double? _OWE_QTY;
        /// <summary>
        /// IS_CLOSED is a plain bool that starts as false, and no other property here sets it.
        /// </summary>
        private bool _IS_CLOSED;
        private string _FORMULA;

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
        public Guid ID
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
        public String SIZE
        {
            get { return _SIZE; }
            set { _SIZE = value; }
        }
        public String VENDOR_M_CODE
        {
            get { return _VENDOR_M_CODE; }
            set { _VENDOR_M_CODE = value; }
        }
        public double LENGTH
        {
            get { return _LENGTH; }
            set { _LENGTH = value; }
        }
        public double WIDTH
        {
            get { return _WIDTH; }
            set { _WIDTH = value; }
        }
        public double THICKNESS
        {
            get { return _THICKNESS; }
            set { _THICKNESS = value; }
        }
        public double QTY
        {
            get { return _QTY; }
            set { _QTY = value; }
        }
        public double? BASE_QTY
        {
            get { return _BASE_QTY; }
            set { _BASE_QTY = value; }
        }
        public double DENSITY
        {
            get { return _DENSITY; }
            set { _DENSITY = value; }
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
        public double PRICE
        {
            get { return _PRICE; }
            set { _PRICE = value; }
        }
        public double AMOUNT
        {
            get { return _AMOUNT; }
            set { _AMOUNT = value; }
        }
        public String REMAKE
        {
            get { return _REMAKE; }
            set { _REMAKE = value; }
        }
        public DateTime DELIVERY
        {
            get { return _DELIVERY; }
            set { _DELIVERY = value; }
        }
        public double? DELIVERY_QTY
        {
            get { return _DELIVERY_QTY; }
            set { _DELIVERY_QTY = value; }
        }
        public double? OWE_QTY
        {
            get { return _OWE_QTY; }
            set { _OWE_QTY = value; }
        }
        public bool IS_CLOSED
        {
            get { return _IS_CLOSED; }
            set { _IS_CLOSED = value; }
        }
        public string FORMULA
        {
            get { return _FORMULA; }
            set { _FORMULA = value; }
        }
    }
}
