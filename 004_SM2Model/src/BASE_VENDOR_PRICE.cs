/*
 * Records a vendor's price for one material in a given unit, with currency, tax rate, the vendor's
 * own material code, optional length and width, a verify flag and change-tracking flags. Each
 * property is a plain get/set over its field, with no checks. The class computes no value,
 * including any tax-adjusted price, from the fields it holds.
 */
using System;

namespace SM2.Model
{
    /// <summary>
    /// 供应商原料价格
    /// </summary>
    public class BASE_VENDOR_PRICE
    {
        /// <summary>
        /// ID is a Guid that this class never assigns, so a caller must supply one before the
        /// record is used as a distinct row.
        /// </summary>
        private Guid i_ID;
        public Guid ID
        {
            get { return i_ID; }
            set { i_ID = value; }
        }

        private string i_VENDOR_ID;
        public string VENDOR_ID
        {
            get { return i_VENDOR_ID; }
            set { i_VENDOR_ID = value; }
        }

        private string i_MATERIALS_ID;
        public string MATERIALS_ID
        {
            get { return i_MATERIALS_ID; }
            set { i_MATERIALS_ID = value; }
        }

        /// <summary>
        /// VENDOR_ID, MATERIALS_ID and UNIT_ID are stored as given strings; this class does not
        /// check that they refer to existing records.
        /// </summary>
        private string i_UNIT_ID;
        public string UNIT_ID
        {
            get { return i_UNIT_ID; }
            set { i_UNIT_ID = value; }
        }

        //供应商币别
        private string i_CURRENCY_ID;
        public string CURRENCY_ID
        {
            get { return i_CURRENCY_ID; }
            set { i_CURRENCY_ID = value; }
        }


        //税种
        private double i_TAX_RATE;
        /// <summary>
        /// TAX_RATE is non-nullable and unchecked, so it reads 0 when unset and keeps any value
        /// passed in.
        /// </summary>
        public double TAX_RATE
        {
            get { return i_TAX_RATE; }
            set { i_TAX_RATE = value; }
        }


        //供应商原料品号
        private string i_VENDOR_M_CODE;
        public string VENDOR_M_CODE
        {
            get { return i_VENDOR_M_CODE; }
            set { i_VENDOR_M_CODE = value; }
        }

        //长
        private double? i_LENGTH;
        /// <summary>
        /// LENGTH and WIDTH are nullable, so a price can be recorded with no dimensions (null)
        /// separately from dimensions of 0.
        /// </summary>
        public double? LENGTH
        {
            get { return i_LENGTH; }
            set { i_LENGTH = value; }
        }

        //宽
        private double? i_WIDTH;
        public double? WIDTH
        {
            get { return i_WIDTH; }
            set { i_WIDTH = value; }
        }

        //价格
        private double? i_PRICE;
        /// <summary>
        /// PRICE is nullable, so null marks a missing price and is different from a price of 0.
        /// </summary>
        public double? PRICE
        {
            get { return i_PRICE; }
            set { i_PRICE = value; }
        }

        private string i_CREATED;
        public string CREATED
        {
            get { return i_CREATED; }
            set { i_CREATED = value; }
        }

        private DateTime? i_CREATE_TIME;
        public DateTime? CREATE_TIME
        {
            get { return i_CREATE_TIME; }
            set { i_CREATE_TIME = value; }
        }

        /// <summary>
        /// IS_VERIFY defaults to false, so a newly built price reads as unverified until a caller
        /// sets it.
        /// </summary>
        private bool i_IS_VERIFY;
        public bool IS_VERIFY
        {
            get { return i_IS_VERIFY; }
            set { i_IS_VERIFY = value; }
        }


        /// <summary>
        /// IsNew and IsModify change only when assigned, starting false; setting other properties
        /// does not flip them.
        /// </summary>
        private bool _isNew;
        public bool IsNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }

        private bool _isModify;
        public bool IsModify
        {
            get { return _isModify; }
            set { _isModify = value; }
        }


    }
}
