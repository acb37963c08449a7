/*
 * Holds an inventory record as auto-implemented properties with no logic. IsLock is a string, not
 * a bool, and CreateTime cannot be null.
 */
namespace SM2.Model
{
    public class StockInventory
    {
        public System.Guid ID { get; set; }
        public string SN { get; set; }
        public string Created { get; set; }
        public System.DateTime CreateTime { get; set; }
        public string IsLock { get; set; }
        public string LockMessage { get; set; }
        public string Storage_ID { get; set; }
        public string Storage_Name { get; set; }
        public string Nodes { get; set; }
    }
}
