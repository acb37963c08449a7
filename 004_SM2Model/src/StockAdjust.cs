/*
 * Header and line of a stock adjustment. The adjustment data layer finds lines by comparing their
 * ID with the header ID, and deletes a header only when IsLock is not "Y". It treats a line as
 * posted when a stock bill line of type StockAdjust carries this line's ROWID in its OID.
 */
namespace SM2.Model
{
    /// <summary>
    /// 库存调整(盘点)单表头。IsLock为文本Y/N。
    /// </summary>
    public class StockAdjust
    {
        /// <summary>
        /// The data-layer Save reads IsNew to choose insert or update; it ignores IsModify.
        /// </summary>
        public bool IsNew { get; set; }
        public bool IsModify { get; set; }
        public System.Guid ID { get; set; }
        public string SN { get; set; }
        public string Created { get; set; }
        public System.DateTime CreateTime { get; set; }
        public string IsLock { get; set; }
        public string LockMsg { get; set; }
        public string StorageID { get; set; }
        public string AdjustType { get; set; }
        public string Node { get; set; }
    }

    /// <summary>
    /// 库存调整明细:A_帐面数量,B_实盘数量,C_调整数量,DCType为+/-
    /// </summary>
    public class StockAdjust_Line
    {
        public bool IsNew { get; set; }
        public bool IsModify { get; set; }
        public System.Guid ID { get; set; }
        public System.Guid ROWID { get; set; }
        /// <summary>
        /// GetList orders lines by this value.
        /// </summary>
        public int SORTID { get; set; }
        public string MATERIAL_ID { get; set; }
        public string MATERIAL_NAME { get; set; }
        public string SIZE { get; set; }
        public double THICKNESS { get; set; }
        public double WIDTH { get; set; }
        public double LENGTH { get; set; }
        public double DENSITY { get; set; }
        /// <summary>
        /// The A, B and C quantities are nullable, so a line can lack any of them; nothing here
        /// computes C from A and B.
        /// </summary>
        public double? A_QTY { get; set; }
        public double? A_BASE_QTY { get; set; }
        public double? B_QTY { get; set; }
        public double? B_BASE_QTY { get; set; }
        public double? C_QTY { get; set; }
        public double? C_BASE_QTY { get; set; }
        public double? REDUCE1 { get; set; }
        public double? REDUCE2 { get; set; }
        public string DCType { get; set; }
        public string UNIT_ID { get; set; }
        public string UNIT_ID_NAME { get; set; }
        public string BASE_UNIT_ID { get; set; }
        public string BASE_UNIT_NAME { get; set; }
        public string REMARK { get; set; }
        /// <summary>
        /// Stored on the line, but the data-layer posting check queries stock bill lines instead of
        /// reading this flag.
        /// </summary>
        public bool IS_POSTED { get; set; }
    }
}
