/*
 * Holds one line's values as plain settable properties and does no calculation. Each quantity
 * pair, such as AcQty and AcBaseQty, is stored side by side, and nothing here derives one value
 * from the other.
 */
using System;

namespace SM2.Model
{
    public class StockInventoryLine
    {
        public System.Guid ROWID { get; set; }
        public System.Guid ID { get; set; }
        public string MaterialID { get; set; }
        public string MaterialName { get; set; }
        public string Size { get; set; }
        /// <summary>
        /// Thickness is the only nullable dimension, while Width and Length default to 0.
        /// </summary>
        public Nullable<double> Thickness { get; set; }
        public double Width { get; set; }
        public double Length { get; set; }
        public string UnitID { get; set; }
        public string UniteName { get; set; }
        public string BaseUnitID { get; set; }
        public string BaseUnitName { get; set; }
        public double AcQty { get; set; }
        public double AcBaseQty { get; set; }
        public double SpQty { get; set; }
        public double SpBaseQty { get; set; }
        public double IQty { get; set; }
        public double IBaseQty { get; set; }
        public double OQty { get; set; }
        public double OBaseQty { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// IsPost is a string, not a bool, so it holds whatever text the caller stores.
        /// </summary>
        public string IsPost { get; set; }

    }
}
