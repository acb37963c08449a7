using System;
namespace SM2.Model
{
    /// <summary>
    /// 对象实体类
    /// <para>表 SALE_SAMPLE 的实体类</para>
    /// </summary>
    public class SALE_SAMPLE
    {
        # region 属性
        /// <summary>
        /// 数据状态,true表示新增数据
        /// </summary>
        public bool IsNew { get; set; }
        /// <summary>
        /// 是否已修改
        /// </summary>
        public bool IsModify { get; set; }

        /// <summary>
        /// ID 
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// SN 
        /// </summary>
        public string SN { get; set; }

        /// <summary>
        /// CUSTOMER_ID 
        /// </summary>
        public string CUSTOMER_ID { get; set; }

        /// <summary>
        /// PRODUCT_NAME 
        /// </summary>
        public string PRODUCT_NAME { get; set; }

        /// <summary>
        /// CUSTOMER_M_CODE 
        /// </summary>
        public string CUSTOMER_M_CODE { get; set; }

        /// <summary>
        /// PRODUCT_DESCRIPTION 
        /// </summary>
        public string PRODUCT_DESCRIPTION { get; set; }

        /// <summary>
        /// SIZE_DESCRIPTION 
        /// </summary>
        public string SIZE_DESCRIPTION { get; set; }

        /// <summary>
        /// PART_ID 
        /// </summary>
        public string PART_ID { get; set; }

        /// <summary>
        /// PM_QTY 
        /// </summary>
        public int PM_QTY { get; set; }

        /// <summary>
        /// HAND_OF 
        /// </summary>
        public string HAND_OF { get; set; }

        /// <summary>
        /// TRY_QTY 
        /// </summary>
        public int TRY_QTY { get; set; }

        /// <summary>
        /// MATERIAL_DESCRIPTION 
        /// </summary>
        public string MATERIAL_DESCRIPTION { get; set; }

        /// <summary>
        /// PRINCIPAL_DESCRIPTION 
        /// </summary>
        public string PRINCIPAL_DESCRIPTION { get; set; }

        /// <summary>
        /// DELIVERY 
        /// </summary>
        public DateTime DELIVERY { get; set; }

        /// <summary>
        /// RESULT 
        /// </summary>
        public string RESULT { get; set; }

        /// <summary>
        /// UNUSUAL 
        /// </summary>
        public string UNUSUAL { get; set; }

        /// <summary>
        /// UNUSUAL_HANDLE 
        /// </summary>
        public string UNUSUAL_HANDLE { get; set; }

        /// <summary>
        /// CREATED 
        /// </summary>
        public string CREATED { get; set; }

        /// <summary>
        /// CREATE_TIME 
        /// </summary>
        public DateTime CREATE_TIME { get; set; }

        /// <summary>
        /// IS_VERIFY 
        /// </summary>
        public bool IS_VERIFY { get; set; }

        #endregion
    }
}
