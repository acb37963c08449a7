/*
 * Line of a vendor statement, held as a property bag with backing fields. Material, unit and size
 * text are stored alongside their IDs, and all quantity and money values are independent doubles.
 */
namespace SM2.Model
{
    /// <summary>
    /// 供应商对帐单明细,OROWID为采购入库明细ROWID
    /// </summary>
    public class PurchaseCheckLine
    {
        /// <summary>
        /// Same IsNew and IsModify flags as the header, both false by default.
        /// </summary>
        private bool isNew;
        public bool IsNew { get { return isNew; } set { isNew = value; } }
        private bool isModify;
        public bool IsModify { get { return isModify; } set { isModify = value; } }
        private System.Guid iD;
        public System.Guid ID { get { return iD; } set { iD = value; } }
        private System.Guid rOWID;
        public System.Guid ROWID { get { return rOWID; } set { rOWID = value; } }
        private System.Guid oROWID;
        /// <summary>
        /// A non-nullable Guid, so a line with no linked source holds Guid.Empty rather than null.
        /// </summary>
        public System.Guid OROWID { get { return oROWID; } set { oROWID = value; } }
        private string oNO;
        public string ONO { get { return oNO; } set { oNO = value; } }
        private string materialID;
        public string MaterialID { get { return materialID; } set { materialID = value; } }
        private string materialName;
        public string MaterialName { get { return materialName; } set { materialName = value; } }
        private string vendorMaterialCode;
        public string VendorMaterialCode { get { return vendorMaterialCode; } set { vendorMaterialCode = value; } }
        private string size;
        public string Size { get { return size; } set { size = value; } }
        private double qty;
        /// <summary>
        /// Qty, BaseQty and Weighed are stored side by side with no conversion between them.
        /// </summary>
        public double Qty { get { return qty; } set { qty = value; } }
        private double baseQty;
        public double BaseQty { get { return baseQty; } set { baseQty = value; } }
        private double weighed;
        public double Weighed { get { return weighed; } set { weighed = value; } }
        private double price;
        public double Price { get { return price; } set { price = value; } }
        private double amount;
        /// <summary>
        /// Nothing in this class derives Amount from Price and a quantity.
        /// </summary>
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
    }
}
