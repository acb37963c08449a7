/*
 * Holds one sales delivery header as a mutable property bag: every property reads and writes its
 * own private field with no validation, conversion or change notification. The class has only the
 * implicit parameterless constructor, so strings start null, numbers start at zero and CREATE_TIME
 * starts at DateTime.MinValue until a caller fills them.
 */
namespace SM2.Model
{
    //销售出货单主档资料
    public class SALE_OUT
    {
        /// <summary>
        /// The class does not maintain IsNew or IsModify, and setting any other property leaves
        /// IsModify unchanged, so whoever edits the record must set the flag itself.
        /// </summary>
        private bool isNew;
        public bool IsNew { get { return isNew; } set { isNew = value; } }
        private bool isModify;
        public bool IsModify { get { return isModify; } set { isModify = value; } }
        private System.Guid iD;
        public System.Guid ID { get { return iD; } set { iD = value; } }
        private string sN;
        public string SN { get { return sN; } set { sN = value; } }
        private string tYPE;
        public string TYPE { get { return tYPE; } set { tYPE = value; } }
        private string cUSTOMER_ID;
        public string CUSTOMER_ID { get { return cUSTOMER_ID; } set { cUSTOMER_ID = value; } }
        private string cUSTOMER_NAME;
        public string CUSTOMER_NAME { get { return cUSTOMER_NAME; } set { cUSTOMER_NAME = value; } }
        private string cUSTOMER_NO;
        public string CUSTOMER_NO { get { return cUSTOMER_NO; } set { cUSTOMER_NO = value; } }
        private string sTORAGE_ID;
        public string STORAGE_ID { get { return sTORAGE_ID; } set { sTORAGE_ID = value; } }
        private string cREATED;
        public string CREATED { get { return cREATED; } set { cREATED = value; } }
        private System.DateTime cREATE_TIME;
        public System.DateTime CREATE_TIME { get { return cREATE_TIME; } set { cREATE_TIME = value; } }
        /// <summary>
        /// IS_LOCK is a string rather than a bool, so no particular lock value is enforced here;
        /// LOCK_MSG is likewise free text.
        /// </summary>
        private string iS_LOCK;
        public string IS_LOCK { get { return iS_LOCK; } set { iS_LOCK = value; } }
        private string lOCK_MSG;
        public string LOCK_MSG { get { return lOCK_MSG; } set { lOCK_MSG = value; } }
        private string pAYMENT_PERIOD;
        public string PAYMENT_PERIOD { get { return pAYMENT_PERIOD; } set { pAYMENT_PERIOD = value; } }
        private string cURRENCY_ID;
        public string CURRENCY_ID { get { return cURRENCY_ID; } set { cURRENCY_ID = value; } }
        /// <summary>
        /// TAX_RATE and RATE are plain doubles with no range check, and the class never combines
        /// them with any amount.
        /// </summary>
        private double tAX_RATE;
        public double TAX_RATE { get { return tAX_RATE; } set { tAX_RATE = value; } }
        private double rATE;
        public double RATE { get { return rATE; } set { rATE = value; } }
        private string notes;
        public string Notes { get { return notes; } set { notes = value; } }
        private string notes2;
        public string Notes2 { get { return notes2; } set { notes2 = value; } }
    }
}
