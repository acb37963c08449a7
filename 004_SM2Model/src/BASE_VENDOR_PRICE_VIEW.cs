/*
 * Holds a read-only view of a vendor material price. It has the same price, tax, code, dimension
 * and creation fields as BASE_VENDOR_PRICE, plus a vendor short name and the material's name and
 * size. The extra fields are plain strings that are stored independently and never looked up.
 * Unlike BASE_VENDOR_PRICE, it has no IsNew or IsModify flags.
 */
using System;

namespace SM2.Model
{
    public class BASE_VENDOR_PRICE_VIEW
    {
        /// <summary>
        /// ID is a Guid with the same type as BASE_VENDOR_PRICE.ID, so values can be copied between
        /// the two classes directly.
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


        /// <summary>
        /// SNAME has the same name as BASE_VENDOR.SNAME, but here it is only a stored string that
        /// does not update when VENDOR_ID changes.
        /// </summary>
        private string i_SNAME;
        public string SNAME
        {
            get { return i_SNAME; }
            set { i_SNAME = value; }
        }


        private string i_MATERIALS_ID;
        public string MATERIALS_ID
        {
            get { return i_MATERIALS_ID; }
            set { i_MATERIALS_ID = value; }
        }

        /// <summary>
        /// NAME and SIZE have the same names as the fields in BASE_MATERIALS_VIEW and are set
        /// independently of MATERIALS_ID.
        /// </summary>
        private string i_NAME;
        public string NAME
        {
            get { return i_NAME; }
            set { i_NAME = value; }
        }

        private string i_SIZE;
        public string SIZE
        {
            get { return i_SIZE; }
            set { i_SIZE = value; }
        }

        private string i_UNIT_ID;
        public string UNIT_ID
        {
            get { return i_UNIT_ID; }
            set { i_UNIT_ID = value; }
        }

        private string i_CURRENCY_ID;
        public string CURRENCY_ID
        {
            get { return i_CURRENCY_ID; }
            set { i_CURRENCY_ID = value; }
        }

        /// <summary>
        /// TAX_RATE is non-nullable here just as in BASE_VENDOR_PRICE, so an unset view reads 0.
        /// </summary>
        private double i_TAX_RATE;
        public double TAX_RATE
        {
            get { return i_TAX_RATE; }
            set { i_TAX_RATE = value; }
        }

        private string i_VENDOR_M_CODE;
        public string VENDOR_M_CODE
        {
            get { return i_VENDOR_M_CODE; }
            set { i_VENDOR_M_CODE = value; }
        }

        /// <summary>
        /// LENGTH, WIDTH and PRICE are nullable here, matching BASE_VENDOR_PRICE, so null passes
        /// through unchanged when copying between the two classes.
        /// </summary>
        private double? i_LENGTH;
        public double? LENGTH
        {
            get { return i_LENGTH; }
            set { i_LENGTH = value; }
        }

        private double? i_WIDTH;
        public double? WIDTH
        {
            get { return i_WIDTH; }
            set { i_WIDTH = value; }
        }

        private double? i_PRICE;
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
        /// IS_VERIFY defaults to false when the view is built without it.
        /// </summary>
        private bool i_IS_VERIFY;
        public bool IS_VERIFY
        {
            get { return i_IS_VERIFY; }
            set { i_IS_VERIFY = value; }
        }
    }
}
