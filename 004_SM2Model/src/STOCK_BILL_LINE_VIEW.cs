/*
 * Holds one row of data as plain settable properties with no logic of its own. Nothing here
 * computes or checks a value, so any match between the quantity fields and the unit fields rests
 * on whatever fills them.
 */
using System;

namespace SM2.Model
{
    public class STOCK_BILL_LINE_VIEW
    {
        public System.Guid ID { get; set; }
        public Nullable<System.Guid> PID { get; set; }
        public string STORAGE_ID { get; set; }
        public Nullable<System.Guid> OID { get; set; }
        public string O_BILL_TYPE { get; set; }
        public string O_BILL_TYPE_NAME { get; set; }
        public string OSN { get; set; }
        public string FLOW_NAME { get; set; }
        public string MATERIAL_ID { get; set; }
        public string NAME { get; set; }
        public string SIZE { get; set; }
        public double LENGTH { get; set; }
        public double WIDTH { get; set; }
        /// <summary>
        /// The four quantity fields are nullable, so a missing quantity stays null rather than 0.
        /// LENGTH, WIDTH, THICKNESS and DENSITY default to 0 when unset.
        /// </summary>
        public Nullable<double> IN_QTY { get; set; }
        public Nullable<double> OUT_QTY { get; set; }
        public string UNIT_ID { get; set; }
        public Nullable<double> BASE_IN_QTY { get; set; }
        public Nullable<double> BASE_OUT_QTY { get; set; }
        public string BASE_UNIT_ID { get; set; }
        public string REMAKE { get; set; }
        public string FORMULA { get; set; }
        public double THICKNESS { get; set; }
        public double DENSITY { get; set; }

    }
}
