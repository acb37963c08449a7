/*
 * Line of a customer statement, held as a property bag with backing fields. The sales shipment
 * check joins SALE_OUT_LINE.ROWID to this OROWID, so once a line here references a shipment line,
 * that shipment counts as having a downstream bill. The pricing extras are nullable doubles, which
 * keeps an unset value distinct from zero.
 */
namespace SM2.Model
{
    /// <summary>
    /// 客户对帐单明细,OROWID为出货明细ROWID或折扣GROWID
    /// </summary>
    public class SaleCheckLine
    {
        private bool isNew;
        public bool IsNew { get { return isNew; } set { isNew = value; } }
        private bool isModify;
        public bool IsModify { get { return isModify; } set { isModify = value; } }
        private System.Guid iD;
        public System.Guid ID { get { return iD; } set { iD = value; } }
        private System.Guid rOWID;
        public System.Guid ROWID { get { return rOWID; } set { rOWID = value; } }
        private int sORTID;
        /// <summary>
        /// Orders the lines within one statement.
        /// </summary>
        public int SORTID { get { return sORTID; } set { sORTID = value; } }
        private System.Guid oROWID;
        /// <summary>
        /// A non-nullable Guid, so a line with no source keeps Guid.Empty rather than null.
        /// </summary>
        public System.Guid OROWID { get { return oROWID; } set { oROWID = value; } }
        private string oNO;
        public string ONO { get { return oNO; } set { oNO = value; } }
        private System.DateTime outDate;
        /// <summary>
        /// A non-nullable DateTime, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime OutDate { get { return outDate; } set { outDate = value; } }
        private string materialID;
        public string MaterialID { get { return materialID; } set { materialID = value; } }
        private string materialName;
        public string MaterialName { get { return materialName; } set { materialName = value; } }
        private string customerOrderNO;
        public string CustomerOrderNO { get { return customerOrderNO; } set { customerOrderNO = value; } }
        private string customerMaterialCode;
        public string CustomerMaterialCode { get { return customerMaterialCode; } set { customerMaterialCode = value; } }
        private string size;
        public string Size { get { return size; } set { size = value; } }
        private double qty;
        /// <summary>
        /// Qty, BaseQty, Weighed, Price and Amount are stored independently, and nothing here
        /// recalculates Amount.
        /// </summary>
        public double Qty { get { return qty; } set { qty = value; } }
        private double baseQty;
        public double BaseQty { get { return baseQty; } set { baseQty = value; } }
        private double weighed;
        public double Weighed { get { return weighed; } set { weighed = value; } }
        private double price;
        public double Price { get { return price; } set { price = value; } }
        private double amount;
        public double Amount { get { return amount; } set { amount = value; } }
        private string unitID;
        public string UnitID { get { return unitID; } set { unitID = value; } }
        private string unitName;
        public string UnitName { get { return unitName; } set { unitName = value; } }
        private string baseUnitID;
        public string BaseUnitID { get { return baseUnitID; } set { baseUnitID = value; } }
        private string baseUnitName;
        public string BaseUnitName { get { return baseUnitName; } set { baseUnitName = value; } }
        private string remark;
        public string Remark { get { return remark; } set { remark = value; } }
        private double? qUOTED_PRICE;
        /// <summary>
        /// Null means no quoted price was stored, which is distinct from a price of 0.
        /// </summary>
        public double? QUOTED_PRICE { get { return qUOTED_PRICE; } set { qUOTED_PRICE = value; } }
        private double? pR_AMOUNT;
        public double? PR_AMOUNT { get { return pR_AMOUNT; } set { pR_AMOUNT = value; } }
        private string pR_CODE;
        public string PR_CODE { get { return pR_CODE; } set { pR_CODE = value; } }
        private string pR_NAME;
        public string PR_NAME { get { return pR_NAME; } set { pR_NAME = value; } }
        private double? pR_PRICE;
        public double? PR_PRICE { get { return pR_PRICE; } set { pR_PRICE = value; } }
        private double? pR_WEIGHTS;
        public double? PR_WEIGHTS { get { return pR_WEIGHTS; } set { pR_WEIGHTS = value; } }
        private string mARGIN;
        /// <summary>
        /// Held as text, unlike the numeric pricing values around it.
        /// </summary>
        public string MARGIN { get { return mARGIN; } set { mARGIN = value; } }
        private double? iNVERTED_ANGLE;
        public double? INVERTED_ANGLE { get { return iNVERTED_ANGLE; } set { iNVERTED_ANGLE = value; } }
        private bool iS_WEIGHT2AMOUNT;
        /// <summary>
        /// A plain bool, so it is false unless set, unlike the nullable values above.
        /// </summary>
        public bool IS_WEIGHT2AMOUNT { get { return iS_WEIGHT2AMOUNT; } set { iS_WEIGHT2AMOUNT = value; } }
    }
}
