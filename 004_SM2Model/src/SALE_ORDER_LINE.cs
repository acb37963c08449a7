using System;
namespace SM2.Model
{
    /// <summary>
    /// 对象实体类
    /// <para>表 SALE_ORDER_LINE 的实体类</para>
    /// </summary>
    public class SALE_ORDER_LINE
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
        /// ROWID 
        /// </summary>
        public Guid ROWID { get; set; }

        /// <summary>
        /// ID 
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// 顺序号
        /// </summary>
        public int SORTID { get; set; }

        /// <summary>
        /// MATERIAL_ID 
        /// </summary>
        public string MATERIAL_ID { get; set; }

        /// <summary>
        /// 客户料号
        /// </summary>
        public string CUSTOMER_M_CODE { get; set; }
       
        /// <summary>
        /// CUSTOMER_SN 
        /// </summary>
        public string CUSTOMER_SN { get; set; }

        /// <summary>
        /// LENGTH 
        /// </summary>
        public double LENGTH { get; set; }

        /// <summary>
        /// WIDTH 
        /// </summary>
        public double WIDTH { get; set; }

        /// <summary>
        /// THICKNESS 
        /// </summary>
        public double THICKNESS { get; set; }

        /// <summary>
        /// SIZE 
        /// </summary>
        public string SIZE { get; set; }

        /// <summary>
        /// QTY 
        /// </summary>
        public double QTY { get; set; }

        /// <summary>
        /// BASE_QTY 
        /// </summary>
        public double? BASE_QTY { get; set; }

        /// <summary>
        /// UNIT_ID 
        /// </summary>
        public string UNIT_ID { get; set; }

        /// <summary>
        /// BASE_UNIT_ID 
        /// </summary>
        public string BASE_UNIT_ID { get; set; }

        /// <summary>
        /// PRICE 
        /// </summary>
        public double PRICE { get; set; }

        /// <summary>
        /// AMOUNT 
        /// </summary>
        public double? AMOUNT { get; set; }

        /// <summary>
        /// REMAKE 
        /// </summary>
        public string REMAKE { get; set; }

        /// <summary>
        /// DELIVERY 
        /// </summary>
        public DateTime? DELIVERY { get; set; }

        /// <summary>
        /// DELIVERY_QTY 
        /// </summary>
        public double? DELIVERY_QTY { get; set; }

        /// <summary>
        /// OWE_QTY 
        /// </summary>
        public double? OWE_QTY { get; set; }

        /// <summary>
        /// IS_CLOSED 
        /// </summary>
        public bool IS_CLOSED { get; set; }

        /// <summary>
        /// DENSITY 
        /// </summary>
        public double DENSITY { get; set; }

        /// <summary>
        /// FORMULA 
        /// </summary>
        public string FORMULA { get; set; }

        /// <summary>
        /// MATERIAL_NAME 
        /// </summary>
        public string MATERIAL_NAME { get; set; }

        /// <summary>
        /// UNIT_NAME 
        /// </summary>
        public string UNIT_NAME { get; set; }

        /// <summary>
        /// BASE_UNIT_NAME 
        /// </summary>
        public string BASE_UNIT_NAME { get; set; }

        /// <summary>
        /// IS_READY 
        /// </summary>
        public string IS_READY { get; set; }

        /// <summary>
        /// PR_WEIGHTS 
        /// </summary>
        public double? PR_WEIGHTS { get; set; }

        /// <summary>
        /// PR_CODE 
        /// </summary>
        public string PR_CODE { get; set; }

        /// <summary>
        /// PR_NAME 
        /// </summary>
        public string PR_NAME { get; set; }

        /// <summary>
        /// INVERTED_ANGLE 
        /// </summary>
        public double? INVERTED_ANGLE { get; set; }

        /// <summary>
        /// MARGIN 
        /// </summary>
        public string MARGIN { get; set; }

        /// <summary>
        /// PR_PRICE 
        /// </summary>
        public double? PR_PRICE { get; set; }

        /// <summary>
        /// QUOTED_PRICE 
        /// </summary>
        public double? QUOTED_PRICE { get; set; }

        /// <summary>
        /// PR_AMOUNT 
        /// </summary>
        public double? PR_AMOUNT { get; set; }

        /// <summary>
        /// IS_CUSTOMER_MATERIAL 
        /// </summary>
        public bool IS_CUSTOMER_MATERIAL { get; set; }

        /// <summary>
        /// IS_WEIGHT2AMOUNT 
        /// </summary>
        public bool IS_WEIGHT2AMOUNT { get; set; }

        /// <summary>
        /// IS_QTY2PRAMOUNT 
        /// </summary>
        public bool IS_QTY2PRAMOUNT { get; set; }

        #endregion
    }
}
