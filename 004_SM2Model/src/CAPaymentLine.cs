using System;

namespace SM2.Model
{
    /// <summary>
    /// 付款单行业务类
    /// </summary>
    public class CAPaymentLine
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
