/*
 * Defines the string keys that name system settings, and wraps the data-access SYS_CONFIG class so
 * callers can read all settings and save one. Reads and writes both go through one DAL object
 * created with each instance. Nothing is cached here, so each GetList call goes to the DAL again.
 */
namespace SM2.BLL {
    using System.Data.SqlClient;
    using SM2.Model;
    using SM2.DAL;

    /// <summary>
    /// 类名：SYS_CONFIG
    /// </summary>
    public class SYS_CONFIG
    {
        #region 系统参数定义

        /// <summary>
        /// Setting key with no description here; like every key in this region, its string value is
        /// identical to the constant's name.
        /// </summary>
        public const string Company = "Company";

        /// <summary>
        /// 录入客户时，新客户默认对该员工可见
        /// </summary>
        public const string CustomerAddingAddRightForCreated = "CustomerAddingAddRightForCreated";

        /// <summary>
        /// 录入物料时，新物料默认对该员工可见
        /// </summary>
        public const string MaterialAddingAddRightForCreated = "MaterialAddingAddRightForCreated";

        /// <summary>
        /// 提交其他出入库单时刷新库存数
        /// </summary>
        public const string OtherInOutSaveUpdateStock = "OtherInOutSaveUpdateStock";

        /// <summary>
        /// 生产用料转移单出
        /// </summary>
        public const string ProduceMatchinesFStorage = "ProduceMatchinesFStorage";

        /// <summary>
        /// 生产用料转移单入
        /// </summary>
        public const string ProduceMatchinesTStorage = "ProduceMatchinesTStorage";

        /// <summary>
        /// 提交产成品出入库单时刷新库存数
        /// </summary>
        public const string ProductInOutSaveUpdateStock = "ProductInOutSaveUpdateStock";

        /// <summary>
        /// 提交采购收货入库单时刷新库存数
        /// </summary>
        public const string PurchaseInSaveUpdateStock = "PurchaseInSaveUpdateStock";

        /// <summary>
        /// 提交采购订单时刷新物料单价
        /// </summary>
        public const string PurchaseOrderSaveUpdatePrice = "PurchaseOrderSaveUpdatePrice";

        /// <summary>
        /// 采购订单转入库单时默认的目标仓库
        /// </summary>
        public const string PurchaseOrderToInDefaultStore = "PurchaseOrderToInDefaultStore";

        /// <summary>
        /// 提交销售订单时刷新物料单价
        /// </summary>
        public const string SaleOrderSaveUpdatePrice = "SaleOrderSaveUpdatePrice";

        /// <summary>
        /// 销售订单转出库单时默认的目标仓库
        /// </summary>
        public const string SaleOrderToOutDefaultStorage = "SaleOrderToOutDefaultStorage";

        /// <summary>
        /// 销售订单转生产单时默认的半成品
        /// </summary>
        public const string SaleOrderToProduceInOutDefaultPart = "SaleOrderToProduceInOutDefaultPart";

        /// <summary>
        /// 销售订单转生产单时默认的目标仓库
        /// </summary>
        public const string SaleOrderToProduceInOutDefaultStorage = "SaleOrderToProduceInOutDefaultStorage";

        /// <summary>
        /// 提交销售出库单时刷新库存数
        /// </summary>
        public const string SaleOutSaveUpdateStock = "SaleOutSaveUpdateStock";

        /// <summary>
        /// Key for a service end setting; what its stored value holds is not defined in this class.
        /// </summary>
        public const string ServiceEndDate = "ServiceEndDate";

        /// <summary>
        /// 提交进销存单据时更新物料尺寸
        /// </summary>
        public const string StockBillSaveUpdateMaterialSize = "StockBillSaveUpdateMaterialSize";

        /// <summary>
        /// Key for a trial end setting; the class does not read or interpret its value.
        /// </summary>
        public const string TrialEndDate = "TrialEndDate";

        /// <summary>
        /// 录入供应商时，新供应商默认对该员工可见
        /// </summary>
        public const string VendorAddingAddRightForCreated = "VendorAddingAddRightForCreated";

        /// <summary>
        /// 基准货币
        /// </summary>
        public const string BaseCurrency = "BaseCurrency";

        #endregion

        /// <summary>
        /// Each business-layer instance owns its own DAL object, which both methods below share.
        /// </summary>
        SM2.DAL.SYS_CONFIG dal = new SM2.DAL.SYS_CONFIG();

        /// <summary>
        /// Returns the DAL's result unchanged, with no filtering or sorting applied here.
        /// </summary>
        public System.Collections.Generic.List<SM2.Model.SYS_CONFIG> GetList()
        {
            return dal.GetList();
        }

        public bool Update(SM2.Model.SYS_CONFIG mod)
        {
            // True only when the DAL returns a positive number, so a result of 1 gives true and 0
            // gives false.
            return dal.Update(mod) > 0;
        }
    }
}
