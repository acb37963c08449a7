/*
 * Holds one cutting upload record as a plain property bag with no behavior: storage, material,
 * quantities in two forms, density and sizes, and the order line it belongs to by ID, index and
 * order number.
 */
using System;

namespace SM2.BLL
{
    /// <summary>
    /// 切割上传记录:Direction为+(成品)或-(原料)
    /// </summary>
    public class MatchinesInventoryUploadLog
    {
        public string StorageID { get; set; }
        public string MaterialID { get; set; }
        public string Direction { get; set; }
        public double BaseQty { get; set; }
        public double Qty { get; set; }
        public double Density { get; set; }
        public double T { get; set; }
        public double W { get; set; }
        public double L { get; set; }
        public Guid OrderLineID { get; set; }
        public int OrderLineIndex { get; set; }
        public string OrderSN { get; set; }
    }
}
