/*
 * Holds one flat record of purchase order list values as a mutable object. Each public property
 * only reads and writes its own private backing field, with no validation, conversion or
 * calculation across fields. Whatever a caller assigns, including null strings or negative
 * numbers, is returned unchanged. Because no property depends on another, the properties can be
 * set in any order and a partly filled instance is still usable.
 */
using System;

namespace SM2.Model
{
    public class PURCHASE_ORDER_LIST_VIEW
    {
        /// <summary>
        /// ID stays Guid.Empty until a caller assigns it, and the getter cannot tell an unset
        /// identifier from one that was set to Guid.Empty.
        /// </summary>
        private Guid _ID;   
      
        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
          
        private String _SN;   
      
        public String SN
        {
            get { return _SN; }
            set { _SN = value; }
        }
         
        /// <summary>
        /// CREATED is a string while CREATE_TIME is a DateTime, and nothing here keeps the two
        /// consistent with each other.
        /// </summary>
        private String _CREATED;   
      
        public String CREATED
        {
            get { return _CREATED; }
            set { _CREATED = value; }
        }
         
        /// <summary>
        /// Because this DateTime is non-nullable, an unassigned CREATE_TIME reads as
        /// DateTime.MinValue rather than null, so readers cannot tell "unset" apart from that
        /// value.
        /// </summary>
        private DateTime _CREATE_TIME;   
      
        public DateTime CREATE_TIME
        {
            get { return _CREATE_TIME; }
            set { _CREATE_TIME = value; }
        }
         
        private String _VENDOR_ID;   
      
        public String VENDOR_ID
        {
            get { return _VENDOR_ID; }
            set { _VENDOR_ID = value; }
        }
         
        private String _VENDOR_NAME;   
      
        public String VENDOR_NAME
        {
            get { return _VENDOR_NAME; }
            set { _VENDOR_NAME = value; }
        }
         
        private String _CURRENCY_ID;   
      
        public String CURRENCY_ID
        {
            get { return _CURRENCY_ID; }
            set { _CURRENCY_ID = value; }
        }
         
        /// <summary>
        /// TAX_RATE is stored exactly as given with no scaling or range check, so whether it holds
        /// a fraction or a percentage is decided outside this class.
        /// </summary>
        private Double _TAX_RATE;   
      
        public Double TAX_RATE
        {
            get { return _TAX_RATE; }
            set { _TAX_RATE = value; }
        }
         
        /// <summary>
        /// IS_LOCK is a string, unlike the Boolean IS_CLOSED, so it accepts any text including
        /// null. LOCK_MSG sits beside it with no rule linking the two.
        /// </summary>
        private String _IS_LOCK;   
      
        public String IS_LOCK
        {
            get { return _IS_LOCK; }
            set { _IS_LOCK = value; }
        }
         
        private String _LOCK_MSG;   
      
        public String LOCK_MSG
        {
            get { return _LOCK_MSG; }
            set { _LOCK_MSG = value; }
        }
         
        private String _PAYMENT_PERIOD;   
      
        public String PAYMENT_PERIOD
        {
            get { return _PAYMENT_PERIOD; }
            set { _PAYMENT_PERIOD = value; }
        }
         
        private String _MATERIAL_ID;   
      
        public String MATERIAL_ID
        {
            get { return _MATERIAL_ID; }
            set { _MATERIAL_ID = value; }
        }
         
        private String _MATERIAL_NAME;   
      
        public String MATERIAL_NAME
        {
            get { return _MATERIAL_NAME; }
            set { _MATERIAL_NAME = value; }
        }
         
        private String _SIZE;   
      
        public String SIZE
        {
            get { return _SIZE; }
            set { _SIZE = value; }
        }
         
        private String _VENDOR_M_CODE;   
      
        public String VENDOR_M_CODE
        {
            get { return _VENDOR_M_CODE; }
            set { _VENDOR_M_CODE = value; }
        }
         
        /// <summary>
        /// LENGTH, WIDTH, THICKNESS and DENSITY are plain doubles with no unit or range check, and
        /// zero is both their default and a legal value.
        /// </summary>
        private Double _LENGTH;   
      
        public Double LENGTH
        {
            get { return _LENGTH; }
            set { _LENGTH = value; }
        }
         
        private Double _WIDTH;   
      
        public Double WIDTH
        {
            get { return _WIDTH; }
            set { _WIDTH = value; }
        }
         
        private Double _THICKNESS;   
      
        public Double THICKNESS
        {
            get { return _THICKNESS; }
            set { _THICKNESS = value; }
        }
         
        private Double _QTY;   
      
        public Double QTY
        {
            get { return _QTY; }
            set { _QTY = value; }
        }
         
        /// <summary>
        /// Unlike QTY, this field is nullable. A new instance therefore has QTY 0 but BASE_QTY
        /// null, and callers reading it must handle HasValue being false.
        /// </summary>
        private Double? _BASE_QTY;   
      
        public Double? BASE_QTY
        {
            get { return _BASE_QTY; }
            set { _BASE_QTY = value; }
        }
         
        private Double _DENSITY;   
      
        public Double DENSITY
        {
            get { return _DENSITY; }
            set { _DENSITY = value; }
        }
         
        private String _UNIT_ID;   
      
        public String UNIT_ID
        {
            get { return _UNIT_ID; }
            set { _UNIT_ID = value; }
        }
         
        private String _UNIT_NAME;   
      
        public String UNIT_NAME
        {
            get { return _UNIT_NAME; }
            set { _UNIT_NAME = value; }
        }
         
        private String _BASE_UNIT_ID;   
      
        public String BASE_UNIT_ID
        {
            get { return _BASE_UNIT_ID; }
            set { _BASE_UNIT_ID = value; }
        }
         
        private String _BASE_UNIT_NAME;   
      
        public String BASE_UNIT_NAME
        {
            get { return _BASE_UNIT_NAME; }
            set { _BASE_UNIT_NAME = value; }
        }
         
        /// <summary>
        /// PRICE and AMOUNT are independent fields. For example, setting QTY to 10 and PRICE to 2.5
        /// does not make AMOUNT 25; it keeps its last assigned value, which is 0 on a new instance.
        /// </summary>
        private Double _PRICE;   
      
        public Double PRICE
        {
            get { return _PRICE; }
            set { _PRICE = value; }
        }
         
        private Double _AMOUNT;   
      
        public Double AMOUNT
        {
            get { return _AMOUNT; }
            set { _AMOUNT = value; }
        }
         
        private String _REMAKE;   
      
        public String REMAKE
        {
            get { return _REMAKE; }
            set { _REMAKE = value; }
        }
         
        /// <summary>
        /// DELIVERY is non-nullable and defaults to DateTime.MinValue, whereas DELIVERY_QTY and
        /// OWE_QTY are nullable and default to null.
        /// </summary>
        private DateTime _DELIVERY;   
      
        public DateTime DELIVERY
        {
            get { return _DELIVERY; }
            set { _DELIVERY = value; }
        }
         
        private Double? _DELIVERY_QTY;   
      
        public Double? DELIVERY_QTY
        {
            get { return _DELIVERY_QTY; }
            set { _DELIVERY_QTY = value; }
        }
         
        /// <summary>
        /// OWE_QTY is not derived from QTY and DELIVERY_QTY here. With QTY 10 and DELIVERY_QTY 4 it
        /// stays null until a caller sets it.
        /// </summary>
        private Double? _OWE_QTY;   
      
        public Double? OWE_QTY
        {
            get { return _OWE_QTY; }
            set { _OWE_QTY = value; }
        }
         
        private Boolean _IS_CLOSED;   
      
        public Boolean IS_CLOSED
        {
            get { return _IS_CLOSED; }
            set { _IS_CLOSED = value; }
        }
         
        /// <summary>
        /// FORMULA is held as an opaque string, and this class neither parses nor evaluates it.
        /// </summary>
        private String _FORMULA;   
      
        public String FORMULA
        {
            get { return _FORMULA; }
            set { _FORMULA = value; }
        }
         
        /// <summary>
        /// ROWID is a second Guid separate from ID, and nothing here requires the two to match or
        /// to differ.
        /// </summary>
        private Guid _ROWID;   
      
        public Guid ROWID
        {
            get { return _ROWID; }
            set { _ROWID = value; }
        }
    }
}
