using System;

namespace SM2.Model
{
    /// <summary>
    /// 采购发票行业务类
    /// </summary>
    public class CAPurchaseInvoiceLine
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public Guid ROWID { get; set; }
        /// <summary>
        /// 业务单编号
        /// </summary>
        public Guid? OID { get; set; }
        /// <summary>
        /// 业务单号
        /// </summary>
        public string OSN { get; set; }
        /// <summary>
        /// 存货名称
        /// </summary>
        public string ProductDescription { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public double Qty { get; set; }
        /// <summary>
        /// 含税单价
        /// </summary>
        public double Price { get; set; }
        /// <summary>
        /// 无税金额
        /// </summary>
        public double Amount { get; set; }
        /// <summary>
        /// 税额
        /// </summary>
        public double Tax { get; set; }
        /// <summary>
        /// 税价合计
        /// </summary>
        public double TaxAmount { get; set; }
        /// <summary>
        /// 本位币无税金额
        /// </summary>
        public double BaseAmount { get; set; }
        /// <summary>
        /// 本位币税额
        /// </summary>
        public double BaseTax { get; set; }
        /// <summary>
        /// 本位币含税价合计
        /// </summary>
        public double BaseTaxAmount { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// isNew
        /// </summary>
        public bool IsNew { get; set; }
        /// <summary>
        /// ismodify
        /// </summary>
        public bool IsModify { get; set; }
    }
}
