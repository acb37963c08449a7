/*
 * Holds one record as mutable auto-properties with no constructor, validation or logic, so each
 * field keeps its type's default until assigned.
 */
using System;

namespace SM2.Model
{
    public class SALE_SAMPLE_VIEW
    {
        /// <summary>
        /// Nothing here generates a value, so an unassigned record carries Guid.Empty.
        /// </summary>
        public Guid ID { get; set; }
        public string SN { get; set; }
        public string CUSTOMER_ID { get; set; }

        public string PRODUCT_NAME { get; set; }
        public string CUSTOMER_M_CODE { get; set; }
        public string PRODUCT_DESCRIPTION { get; set; }
        public string SIZE_DESCRIPTION { get; set; }
        public string PART_ID { get; set; }

        /// <summary>
        /// No range check, and zero is the default, so an unset quantity looks the same as a real
        /// zero.
        /// </summary>
        public int PM_QTY { get; set; }
        public string HAND_OF { get; set; }
        public int TRY_QTY { get; set; }
        public string MATERIAL_DESCRIPTION { get; set; }
        public string PRINCIPAL_DESCRIPTION { get; set; }
        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime DELIVERY { get; set; }
        public string RESULT { get; set; }
        public string UNUSUAL { get; set; }
        public string UNUSUAL_HANDLE { get; set; }
        public string CREATED { get; set; }
        public DateTime CREATE_TIME { get; set; }
        /// <summary>
        /// Starts false until set.
        /// </summary>
        public bool IS_VERIFY { get; set; }
        public string SNAME { get; set; }
    }
}
