/*
 * Holds one goods line of a sales delivery as a mutable property bag, with each property a plain
 * wrapper over its private field and no validation or computed value. Identity comes from ROWID,
 * while ID is a nullable Guid of the same type as SALE_OUT.ID. Nothing in the class links a line
 * to a header or orders lines; callers do that through ID and SORTID. Quantity, price, amount and
 * weight values sit side by side and are never recalculated here, so changing one leaves the
 * others as they were.
 */
namespace SM2.Model
{
    //销售出货单货品子档资料
    public class SALE_OUT_LINE
    {
        /// <summary>
        /// As with the header, setters never touch IsModify, so a caller that edits a line must
        /// raise the flag itself.
        /// </summary>
        private bool isNew;
        public bool IsNew { get { return isNew; } set { isNew = value; } }
        private bool isModify;
        public bool IsModify { get { return isModify; } set { isModify = value; } }
        private System.Guid rOWID;
        public System.Guid ROWID { get { return rOWID; } set { rOWID = value; } }
        /// <summary>
        /// Because ID is nullable, a line can exist with no header reference at all, so code that
        /// joins lines to a header should handle null.
        /// </summary>
        private System.Nullable<System.Guid> iD;
        public System.Nullable<System.Guid> ID { get { return iD; } set { iD = value; } }
        /// <summary>
        /// SORTID defaults to zero, so lines created without setting it all share the same sort
        /// position.
        /// </summary>
        private int sORTID;
        public int SORTID { get { return sORTID; } set { sORTID = value; } }
        private string mATERIAL_ID;
        public string MATERIAL_ID { get { return mATERIAL_ID; } set { mATERIAL_ID = value; } }
        private string mATERIAL_NAME;
        public string MATERIAL_NAME { get { return mATERIAL_NAME; } set { mATERIAL_NAME = value; } }
        private string sIZE;
        public string SIZE { get { return sIZE; } set { sIZE = value; } }
        private string cUSTOMER_M_CODE;
        public string CUSTOMER_M_CODE { get { return cUSTOMER_M_CODE; } set { cUSTOMER_M_CODE = value; } }
        private string oSN;
        public string OSN { get { return oSN; } set { oSN = value; } }
        private string cSN;
        public string CSN { get { return cSN; } set { cSN = value; } }
        private double tHICKNESS;
        public double THICKNESS { get { return tHICKNESS; } set { tHICKNESS = value; } }
        private double wIDTH;
        public double WIDTH { get { return wIDTH; } set { wIDTH = value; } }
        private double lENGTH;
        public double LENGTH { get { return lENGTH; } set { lENGTH = value; } }
        /// <summary>
        /// QTY and BASE_QTY are separate fields, as are UNIT_ID and BASE_UNIT_ID. The class does no
        /// conversion between the two units, so the caller must set both consistently.
        /// </summary>
        private double qTY;
        public double QTY { get { return qTY; } set { qTY = value; } }
        private double bASE_QTY;
        public double BASE_QTY { get { return bASE_QTY; } set { bASE_QTY = value; } }
        private string uNIT_ID;
        public string UNIT_ID { get { return uNIT_ID; } set { uNIT_ID = value; } }
        private string bASE_UNIT_ID;
        public string BASE_UNIT_ID { get { return bASE_UNIT_ID; } set { bASE_UNIT_ID = value; } }
        private string uNIT_NAME;
        public string UNIT_NAME { get { return uNIT_NAME; } set { uNIT_NAME = value; } }
        private string bASE_UNIT_NAME;
        public string BASE_UNIT_NAME { get { return bASE_UNIT_NAME; } set { bASE_UNIT_NAME = value; } }
        private double pRICE;
        public double PRICE { get { return pRICE; } set { pRICE = value; } }
        /// <summary>
        /// AMOUNT is stored, not derived from QTY and PRICE. For example, setting QTY to 3 and
        /// PRICE to 2 leaves AMOUNT at whatever was last assigned, not 6.
        /// </summary>
        private double aMOUNT;
        public double AMOUNT { get { return aMOUNT; } set { aMOUNT = value; } }
        /// <summary>
        /// This nullable amount and the ones below use null to mean no value, which a zero cannot
        /// express; read them with HasValue or GetValueOrDefault.
        /// </summary>
        private System.Nullable<double> bASE_CURRENCY_AMOUNT;
        public System.Nullable<double> BASE_CURRENCY_AMOUNT { get { return bASE_CURRENCY_AMOUNT; } set { bASE_CURRENCY_AMOUNT = value; } }
        private bool iS_REC;
        public bool IS_REC { get { return iS_REC; } set { iS_REC = value; } }
        private System.Nullable<System.Guid> oID;
        public System.Nullable<System.Guid> OID { get { return oID; } set { oID = value; } }
        /// <summary>
        /// FORMULA is free text and is never evaluated in this class.
        /// </summary>
        private string fORMULA;
        public string FORMULA { get { return fORMULA; } set { fORMULA = value; } }
        private System.Nullable<double> o_OWE_QTY;
        public System.Nullable<double> O_OWE_QTY { get { return o_OWE_QTY; } set { o_OWE_QTY = value; } }
        private bool iS_POSTED;
        public bool IS_POSTED { get { return iS_POSTED; } set { iS_POSTED = value; } }
        private double dENSITY;
        public double DENSITY { get { return dENSITY; } set { dENSITY = value; } }
        private double wEIGHED;
        public double WEIGHED { get { return wEIGHED; } set { wEIGHED = value; } }
        private string rEMAKE;
        public string REMAKE { get { return rEMAKE; } set { rEMAKE = value; } }
        private System.Nullable<double> pR_WEIGHTS;
        public System.Nullable<double> PR_WEIGHTS { get { return pR_WEIGHTS; } set { pR_WEIGHTS = value; } }
        private string pR_CODE;
        public string PR_CODE { get { return pR_CODE; } set { pR_CODE = value; } }
        private string pR_NAME;
        public string PR_NAME { get { return pR_NAME; } set { pR_NAME = value; } }
        private System.Nullable<double> iNVERTED_ANGLE;
        public System.Nullable<double> INVERTED_ANGLE { get { return iNVERTED_ANGLE; } set { iNVERTED_ANGLE = value; } }
        private string mARGIN;
        public string MARGIN { get { return mARGIN; } set { mARGIN = value; } }
        private System.Nullable<double> pR_PRICE;
        public System.Nullable<double> PR_PRICE { get { return pR_PRICE; } set { pR_PRICE = value; } }
        private System.Nullable<double> qUOTED_PRICE;
        public System.Nullable<double> QUOTED_PRICE { get { return qUOTED_PRICE; } set { qUOTED_PRICE = value; } }
        private System.Nullable<double> pR_AMOUNT;
        public System.Nullable<double> PR_AMOUNT { get { return pR_AMOUNT; } set { pR_AMOUNT = value; } }
        private bool iS_CUSTOMER_MATERIAL;
        public bool IS_CUSTOMER_MATERIAL { get { return iS_CUSTOMER_MATERIAL; } set { iS_CUSTOMER_MATERIAL = value; } }
        /// <summary>
        /// IS_WEIGHT2AMOUNT and IS_QTY2PRAMOUNT are stored flags only; setting them does not
        /// recompute AMOUNT or PR_AMOUNT.
        /// </summary>
        private bool iS_WEIGHT2AMOUNT;
        public bool IS_WEIGHT2AMOUNT { get { return iS_WEIGHT2AMOUNT; } set { iS_WEIGHT2AMOUNT = value; } }
        private bool iS_QTY2PRAMOUNT;
        public bool IS_QTY2PRAMOUNT { get { return iS_QTY2PRAMOUNT; } set { iS_QTY2PRAMOUNT = value; } }
    }
}
