/*
 * Holds one flat record with no behavior of its own. Every member is an auto-property with a
 * public getter and setter, so the code that fills an instance sets every value, and nothing here
 * checks that the values agree with each other.
 */
using System;

namespace SM2.Model
{
    public class SALE_ORDER_LIST_VIEW
    {
        public Guid ID { get; set; }

        public string SN { get; set; }

        /// <summary>
        /// CREATED is plain text while CREATE_TIME is a DateTime, and nothing converts between
        /// them.
        /// </summary>
        public string CREATED { get; set; }

        public DateTime CREATE_TIME { get; set; }

        public string CUSTOMER_ID { get; set; }

        public string CUSTOMER_NAME { get; set; }

        public string CURRENCY_ID { get; set; }

        public string PAYMENT_PERIOD { get; set; }

        public double TAX_RATE { get; set; }

        /// <summary>
        /// IS_LOCK is a string, unlike the bool IS_CLOSED, so its allowed values are not
        /// constrained here.
        /// </summary>
        public string IS_LOCK { get; set; }

        public string LOCK_MSG { get; set; }

        public Guid ROWID { get; set; }

        public string MATERIAL_ID { get; set; }

        public string CUSTOMER_M_CODE { get; set; }

        public string CUSTOMER_SN { get; set; }

        public double LENGTH { get; set; }

        public double WIDTH { get; set; }

        public double THICKNESS { get; set; }

        public string SIZE { get; set; }

        public double QTY { get; set; }

        /// <summary>
        /// Unset nullable doubles stay null, while plain doubles such as QTY default to 0.
        /// </summary>
        public double? BASE_QTY { get; set; }

        public string UNIT_ID { get; set; }

        public string BASE_UNIT_ID { get; set; }

        public double PRICE { get; set; }

        /// <summary>
        /// AMOUNT is stored rather than computed from QTY and PRICE, so it can differ from their
        /// product.
        /// </summary>
        public double? AMOUNT { get; set; }

        public string REMAKE { get; set; }

        public DateTime? DELIVERY { get; set; }

        public double? DELIVERY_QTY { get; set; }

        public double? OWE_QTY { get; set; }

        public bool IS_CLOSED { get; set; }

        public double DENSITY { get; set; }

        public string FORMULA { get; set; }

        public string MATERIAL_NAME { get; set; }

        public string UNIT_NAME { get; set; }

        public string BASE_UNIT_NAME { get; set; }

        public string IS_READY { get; set; }

        public Int32 SORTID { get; set; }

        public double? PR_WEIGHTS { get; set; }

        public string PR_CODE { get; set; }

        public string PR_NAME { get; set; }

        public double? INVERTED_ANGLE { get; set; }

        public string MARGIN { get; set; }

        public double? PR_PRICE { get; set; }

        public double? QUOTED_PRICE { get; set; }

        public double? PR_AMOUNT { get; set; }

        public bool IS_CUSTOMER_MATERIAL { get; set; }

        public bool IS_WEIGHT2AMOUNT { get; set; }

        public bool IS_QTY2PRAMOUNT { get; set; }
       
    }
}
