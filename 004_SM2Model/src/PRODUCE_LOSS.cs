/*
 * Holds one record as plain get/set properties with no logic, so it only carries data between the
 * code that fills it and the code that reads it. Every quantity, size and rate is kept as a
 * string, so no arithmetic or format check happens here. A caller reading LENGTH or LOSS_RATE must
 * parse the text itself and handle null, which is what an unset string property returns.
 */
using System;

namespace SM2.Model
{
    public class PRODUCE_LOSS
    {
        /// <summary>
        /// No setter in this class touches these two flags, so assigning a property leaves IsNew
        /// and IsModify as they were; both start as false until code outside the class sets them.
        /// </summary>
        private bool _IsNew;
        private bool _IsModify;
        /// <summary>
        /// Starts as Guid.Empty until assigned.
        /// </summary>
        private Guid _ID;
        private string _ORDERY_ID;
        private string _SN;
        private string _CUSTOMER_ID;
        private string _CUSTOMER_NAME;
        private string _MATERIALS_ID;
        private string _MATERIALS_NAME;
        private string _MATERIALS_SIZE;
        private string _MATERIALS_BASE_UNIT;
        private string _LENGTH;
        private string _WIDTH;
        private string _ORDRY_QTY;
        private string _ORDER_BASE_QTY;
        private string _ORDERY_UNIT;
        public bool IsNew
        {
            get { return _IsNew; }
            set { _IsNew = value; }
        }
        public bool IsModify
        {
            get { return _IsModify; }
            set { _IsModify = value; }
        }
        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public String ORDERY_ID
        {
            get { return _ORDERY_ID; }
            set { _ORDERY_ID = value; }
        }
        public String SN
        {
            get { return _SN; }
            set { _SN = value; }
        }
        public String CUSTOMER_ID
        {
            get { return _CUSTOMER_ID; }
            set { _CUSTOMER_ID = value; }
        }
        public String CUSTOMER_NAME
        {
            get { return _CUSTOMER_NAME; }
            set { _CUSTOMER_NAME = value; }
        }
        public String MATERIALS_ID
        {
            get { return _MATERIALS_ID; }
            set { _MATERIALS_ID = value; }
        }
        public String MATERIALS_NAME
        {
            get { return _MATERIALS_NAME; }
            set { _MATERIALS_NAME = value; }
        }
        public String MATERIALS_SIZE
        {
            get { return _MATERIALS_SIZE; }
            set { _MATERIALS_SIZE = value; }
        }
        public String MATERIALS_BASE_UNIT
        {
            get { return _MATERIALS_BASE_UNIT; }
            set { _MATERIALS_BASE_UNIT = value; }
        }

        public String LENGTH
        {
            get { return _LENGTH; }
            set { _LENGTH = value; }
        }
        public String WIDTH
        {
            get { return _WIDTH; }
            set { _WIDTH = value; }
        }
        public String ORDRY_QTY
        {
            get { return _ORDRY_QTY; }
            set { _ORDRY_QTY = value; }
        }
        public String ORDER_BASE_QTY
        {
            get { return _ORDER_BASE_QTY; }
            set { _ORDER_BASE_QTY = value; }
        }
        public String ORDERY_UNIT
        {
            get { return _ORDERY_UNIT; }
            set { _ORDERY_UNIT = value; }
        }
        /// <summary>
        /// These auto-properties behave like the field-backed ones above: they start as null and
        /// store whatever string they are given.
        /// </summary>
        public String PRODUCE_OUT_QTY { get; set; }
        public String PRODUCE_OUT_BASE_QTY { get; set; }
        public String PRODUCT_OUT_UNIT { get; set; }
        public String PRODUCE_IN_QTY { get; set; }
        public String PRODUCE_IN_BASE_QTY { get; set; }
        public String PRODUCT_IN_UNIT { get; set; }
        /// <summary>
        /// DIFFERENCE_QTY and LOSS_RATE are stored values, not computed from the out and in
        /// quantities; any agreement with PRODUCE_OUT_QTY or PRODUCE_IN_QTY is up to the code that
        /// assigns them.
        /// </summary>
        public String DIFFERENCE_QTY { get; set; }
        public String LOSS_RATE { get; set; }
    }
}
