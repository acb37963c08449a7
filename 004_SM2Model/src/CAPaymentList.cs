using System;

namespace SM2.Model
{
    /// <summary>
    /// 收付款单业务类
    /// </summary>
    public class CAPaymentList
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string Sn { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 收付款日期便于查询
        /// </summary>
        public DateTime ReceiptDate { get; set; }
        /// <summary>
        /// 结算方式
        /// </summary>
        public string PaymentMethod { get; set; }
        /// <summary>
        /// 收付类型
        /// </summary>
        public string PaymentType { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string Created { get; set; }
        /// <summary>
        /// 供应商ID
        /// </summary>
        public string VendorID { get; set; }
        /// <summary>
        /// 供应商
        /// </summary>
        public string VendorName { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string CurrencyID { get; set; }
        /// <summary>
        /// 汇率
        /// </summary>
        public double ExchangeRate { get; set; }
        /// <summary>
        /// 付款总额
        /// </summary>
        public double TotalAmount { get; set; }
        /// <summary>
        /// 付款总额
        /// </summary>
        public double TotalBaseAmount { get; set; }
        /// <summary>
        /// 节点信息
        /// </summary>
        public string Nodes { get; set; }
        /// <summary>
        /// 节点信息2（各业务特有信息）
        /// </summary>
        public string Nodes2 { get; set; }
        /// <summary>
        /// 锁定
        /// </summary>
        public string IsLock { get; set; }
        /// <summary>
        /// 锁定信息
        /// </summary>
        public string LockMsg { get; set; }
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
        /// 本币金额
        /// </summary>
        public double Amount { get; set; }
        /// <summary>
        /// 原币金额
        /// </summary>
        public double AmountFor { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
