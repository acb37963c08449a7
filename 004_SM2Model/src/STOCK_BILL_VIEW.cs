/*
 * Carries one record's values as plain settable properties, with no checks or behaviour.
 */
namespace SM2.Model
{
    public class STOCK_BILL_VIEW
    {
        public System.Guid ID { get; set; }
        public string SN { get; set; }
        public string CREATED { get; set; }
        /// <summary>
        /// CREATE_TIME is a non-nullable DateTime, so an unset instance holds DateTime.MinValue.
        /// </summary>
        public System.DateTime CREATE_TIME { get; set; }
        public string STORAGE_ID { get; set; }
        public string STORAGE_NAME { get; set; }
        public bool IS_VERIFY { get; set; }
        public string REMAKE { get; set; }
        public string TYPE { get; set; }
    }
}
