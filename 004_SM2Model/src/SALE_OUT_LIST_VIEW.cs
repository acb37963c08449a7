/*
 * A flat data holder for one row: each private field backs exactly one public property with a get
 * and set that only pass the value through, so nothing is checked, converted or computed on
 * assignment. With no constructor, a new instance starts with every reference field null and every
 * value field at its type default until a caller fills it, typically one property per column.
 */
using System;
namespace SM2.Model
{
    /// <summary>
    /// Mutable and unsealed; two instances holding the same values are still unequal, because no
    /// Equals or GetHashCode override is declared.
    /// </summary>
    public class SALE_OUT_LIST_VIEW
    {
        /// <summary>
        /// Both Guid fields start at Guid.Empty, so a fresh object cannot be told apart from one
        /// deliberately given an all-zero key.
        /// </summary>
        private Guid _ROWID;
        private Guid _ID;
        /// <summary>
        /// The string fields start null rather than empty; callers that concatenate or compare them
        /// must allow for null.
        /// </summary>
        private string _SN;
        private string _TYPE;
        private string _CUSTOMER_ID;
        private string _CUSTOMER_NAME;
        private string _CUSTOMER_NO;
        private string _STORAGE_ID;
        private string _CREATED;
        /// <summary>
        /// A non-nullable DateTime starts at DateTime.MinValue, so an unset time and a stored
        /// minimum value look the same.
        /// </summary>
        private DateTime _CREATE_TIME;
        /// <summary>
        /// Unlike the bool flags further down, this flag is held as free text, so any string is
        /// accepted and no true or false meaning is enforced.
        /// </summary>
        private string _IS_LOCK;
        private string _LOCK_MSG;
        private string _PAYMENT_PERIOD;
        private string _CURRENCY_ID;
        /// <summary>
        /// The plain double fields hold 0 until set and accept negatives, NaN and infinity without
        /// complaint, since the setters do no range checks.
        /// </summary>
        private double _TAX_RATE;
        private double _RATE;
        private string _Notes;
        private string _Notes2;
        private string _MATERIAL_ID;
        private string _MATERIAL_NAME;
        private string _SIZE;
        private string _CUSTOMER_M_CODE;
        private string _OSN;
        private string _CSN;
        private double _THICKNESS;
        private double _WIDTH;
        private double _LENGTH;
        private double _QTY;
        private double _BASE_QTY;
        private string _UNIT_ID;
        private string _BASE_UNIT_ID;
        private string _UNIT_NAME;
        private string _BASE_UNIT_NAME;
        private double _PRICE;
        private double _AMOUNT;
        /// <summary>
        /// Nullable doubles keep "no value" distinct from 0; lifted arithmetic carries that
        /// through, e.g. a null value times 3.0 gives null, not 0.
        /// </summary>
        private double? _BASE_CURRENCY_AMOUNT;
        /// <summary>
        /// The bool fields start false, so an unset flag reads the same as one explicitly cleared.
        /// </summary>
        private bool _IS_REC;
        /// <summary>
        /// Nullable Guid, so absence is null here, unlike the two non-nullable Guid fields above,
        /// which use Guid.Empty.
        /// </summary>
        private Guid? _OID;
        private string _FORMULA;
        private double? _O_OWE_QTY;
        private bool _IS_POSTED;
        private double _DENSITY;
        private double _WEIGHED;
        private string _REMAKE;
        /// <summary>
        /// Plain int starting at 0; nothing in this class orders rows by it or keeps it unique.
        /// </summary>
        private int _SORTID;
        private double? _PR_WEIGHTS;
        private string _PR_CODE;
        private string _PR_NAME;
        private string _MARGIN;
        private double? _PR_PRICE;
        private double? _INVERTED_ANGLE;
        private double? _QUOTED_PRICE;
        private double? _PR_AMOUNT;
        /// <summary>
        /// These two are decimal? while the neighbouring numbers are double, so combining them
        /// needs an explicit cast, e.g. (decimal)WIDTH + WIDTH_DIFF.Value with WIDTH 1.5 and 0.25m
        /// gives 1.75m.
        /// </summary>
        private decimal? _WIDTH_DIFF;
        private decimal? _AMOUNT_DIFF;
        private bool _IS_CUSTOMER_MATERIAL;
        private bool _IS_WEIGHT2AMOUNT;
        private bool _IS_QTY2PRAMOUNT;
        private string _SALES;

        /// <summary>
        /// Each accessor only reads or writes its backing field, so no property fires change
        /// notification or rejects a value.
        /// </summary>
        public Guid ROWID { get { return _ROWID; } set { _ROWID = value; } }
        public Guid ID { get { return _ID; } set { _ID = value; } }
        public string SN { get { return _SN; } set { _SN = value; } }
        public string TYPE { get { return _TYPE; } set { _TYPE = value; } }
        public string CUSTOMER_ID { get { return _CUSTOMER_ID; } set { _CUSTOMER_ID = value; } }
        public string CUSTOMER_NAME { get { return _CUSTOMER_NAME; } set { _CUSTOMER_NAME = value; } }
        public string CUSTOMER_NO { get { return _CUSTOMER_NO; } set { _CUSTOMER_NO = value; } }
        public string STORAGE_ID { get { return _STORAGE_ID; } set { _STORAGE_ID = value; } }
        public string CREATED { get { return _CREATED; } set { _CREATED = value; } }
        public DateTime CREATE_TIME { get { return _CREATE_TIME; } set { _CREATE_TIME = value; } }
        public string IS_LOCK { get { return _IS_LOCK; } set { _IS_LOCK = value; } }
        public string LOCK_MSG { get { return _LOCK_MSG; } set { _LOCK_MSG = value; } }
        public string PAYMENT_PERIOD { get { return _PAYMENT_PERIOD; } set { _PAYMENT_PERIOD = value; } }
        public string CURRENCY_ID { get { return _CURRENCY_ID; } set { _CURRENCY_ID = value; } }
        public double TAX_RATE { get { return _TAX_RATE; } set { _TAX_RATE = value; } }
        public double RATE { get { return _RATE; } set { _RATE = value; } }
        public string Notes { get { return _Notes; } set { _Notes = value; } }
        public string Notes2 { get { return _Notes2; } set { _Notes2 = value; } }
        public string MATERIAL_ID { get { return _MATERIAL_ID; } set { _MATERIAL_ID = value; } }
        public string MATERIAL_NAME { get { return _MATERIAL_NAME; } set { _MATERIAL_NAME = value; } }
        public string SIZE { get { return _SIZE; } set { _SIZE = value; } }
        public string CUSTOMER_M_CODE { get { return _CUSTOMER_M_CODE; } set { _CUSTOMER_M_CODE = value; } }
        public string OSN { get { return _OSN; } set { _OSN = value; } }
        public string CSN { get { return _CSN; } set { _CSN = value; } }
        public double THICKNESS { get { return _THICKNESS; } set { _THICKNESS = value; } }
        public double WIDTH { get { return _WIDTH; } set { _WIDTH = value; } }
        public double LENGTH { get { return _LENGTH; } set { _LENGTH = value; } }
        public double QTY { get { return _QTY; } set { _QTY = value; } }
        public double BASE_QTY { get { return _BASE_QTY; } set { _BASE_QTY = value; } }
        public string UNIT_ID { get { return _UNIT_ID; } set { _UNIT_ID = value; } }
        public string BASE_UNIT_ID { get { return _BASE_UNIT_ID; } set { _BASE_UNIT_ID = value; } }
        public string UNIT_NAME { get { return _UNIT_NAME; } set { _UNIT_NAME = value; } }
        public string BASE_UNIT_NAME { get { return _BASE_UNIT_NAME; } set { _BASE_UNIT_NAME = value; } }
        public double PRICE { get { return _PRICE; } set { _PRICE = value; } }
        public double AMOUNT { get { return _AMOUNT; } set { _AMOUNT = value; } }
        /// <summary>
        /// Returns the stored nullable directly; reading .Value while it is null throws
        /// InvalidOperationException, so use HasValue or GetValueOrDefault.
        /// </summary>
        public double? BASE_CURRENCY_AMOUNT { get { return _BASE_CURRENCY_AMOUNT; } set { _BASE_CURRENCY_AMOUNT = value; } }
        public bool IS_REC { get { return _IS_REC; } set { _IS_REC = value; } }
        /// <summary>
        /// A nullable key: null means unset, and Guid.Empty can still be stored as a separate
        /// value.
        /// </summary>
        public Guid? OID { get { return _OID; } set { _OID = value; } }
        public string FORMULA { get { return _FORMULA; } set { _FORMULA = value; } }
        public double? O_OWE_QTY { get { return _O_OWE_QTY; } set { _O_OWE_QTY = value; } }
        public bool IS_POSTED { get { return _IS_POSTED; } set { _IS_POSTED = value; } }
        public double DENSITY { get { return _DENSITY; } set { _DENSITY = value; } }
        public double WEIGHED { get { return _WEIGHED; } set { _WEIGHED = value; } }
        public string REMAKE { get { return _REMAKE; } set { _REMAKE = value; } }
        public int SORTID { get { return _SORTID; } set { _SORTID = value; } }
        public double? PR_WEIGHTS { get { return _PR_WEIGHTS; } set { _PR_WEIGHTS = value; } }
        public string PR_CODE { get { return _PR_CODE; } set { _PR_CODE = value; } }
        public string PR_NAME { get { return _PR_NAME; } set { _PR_NAME = value; } }
        public string MARGIN { get { return _MARGIN; } set { _MARGIN = value; } }
        public double? PR_PRICE { get { return _PR_PRICE; } set { _PR_PRICE = value; } }
        public double? INVERTED_ANGLE { get { return _INVERTED_ANGLE; } set { _INVERTED_ANGLE = value; } }
        public double? QUOTED_PRICE { get { return _QUOTED_PRICE; } set { _QUOTED_PRICE = value; } }
        public double? PR_AMOUNT { get { return _PR_AMOUNT; } set { _PR_AMOUNT = value; } }
        /// <summary>
        /// The decimal? properties return their stored value unchanged; no rounding to a scale is
        /// applied.
        /// </summary>
        public decimal? WIDTH_DIFF { get { return _WIDTH_DIFF; } set { _WIDTH_DIFF = value; } }
        public decimal? AMOUNT_DIFF { get { return _AMOUNT_DIFF; } set { _AMOUNT_DIFF = value; } }
        public bool IS_CUSTOMER_MATERIAL { get { return _IS_CUSTOMER_MATERIAL; } set { _IS_CUSTOMER_MATERIAL = value; } }
        public bool IS_WEIGHT2AMOUNT { get { return _IS_WEIGHT2AMOUNT; } set { _IS_WEIGHT2AMOUNT = value; } }
        public bool IS_QTY2PRAMOUNT { get { return _IS_QTY2PRAMOUNT; } set { _IS_QTY2PRAMOUNT = value; } }
        /// <summary>
        /// The last property, a string that passes through unchecked like the others, so null or
        /// any text is kept as given.
        /// </summary>
        public string SALES { get { return _SALES; } set { _SALES = value; } }
    }
}
