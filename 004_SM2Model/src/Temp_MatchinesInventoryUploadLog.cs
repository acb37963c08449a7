/*
 * Holds one inventory upload log record whose order, size and quantity values may be null, plus an
 * InventoryDirection enum where Add is 0 and Less is 1, which makes Add its default value.
 */
using System;
using System.Data.Common;

namespace SM2.Model
{
    /// <summary>
    /// 库存上传日志
    /// </summary>
    public class Temp_MatchinesInventoryUploadLog
    {
        public Temp_MatchinesInventoryUploadLog()
        {
        }

        public int ID { get; set; }
        public Guid? OrderLineID { get; set; }
        public int? OrderLineIndex { get; set; }
        public string OrderSN { get; set; }
        public string MaterialID { get; set; }
        /// <summary>
        /// Direction is a string, not InventoryDirection, so nothing here limits it to the enum's
        /// two values.
        /// </summary>
        public string Direction { get; set; }
        public string StorageID { get; set; }
        public string Size { get; set; }
        /// <summary>
        /// T, W and L are nullable, so null means not set and stays distinct from a stored 0.
        /// </summary>
        public double? T { get; set; }
        public double? W { get; set; }
        public double? L { get; set; }
        public double? Density { get; set; }
        public double? BaseQty { get; set; }
        public double? Qty { get; set; }
    }

    /// <summary>
    /// 库存操作方向
    /// </summary>
    public enum InventoryDirection
    {
        /// <summary>
        /// 加回库存
        /// </summary>
        Add=0,
        /// <summary>
        /// 减库存
        /// </summary>
        Less=1
    }
}
