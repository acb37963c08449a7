/*
 * Carries one row of material information: identifiers paired with display names, creator data, a
 * minimum quantity, a delete flag, a common unit, a density and a calculation type. The using
 * directive is needed for the nullable DateTime creation time. Every property is an unchecked
 * get/set over its own field, and no value is derived from another. Unlike the editable model
 * classes, it has no IsNew or IsModify flags.
 */
using System;

namespace SM2.Model
{
    /// <summary>
    /// 原料基本信息
    /// </summary>
    public class BASE_MATERIALS_VIEW
    {
        /// <summary>
        /// ID is a string here, so an unset instance reads null rather than a numeric default.
        /// </summary>
        private string i_ID;
        public string ID
        {
            get { return i_ID; }
            set { i_ID = value; }
        }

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

        /// <summary>
        /// UNIT and UNIT_NAME are stored independently, as are FR/FR_NAME, TYPE/TY_NAME and
        /// COMMON_UNIT/COMMON_UNIT_NAME. Setting an identifier never updates its name, so the
        /// caller must keep each pair consistent.
        /// </summary>
        private string i_UNIT;
        public string UNIT
        {
            get { return i_UNIT; }
            set { i_UNIT = value; }
        }

        private string i_UNIT_NAME;
        public string UNIT_NAME
        {
            get { return i_UNIT_NAME; }
            set { i_UNIT_NAME = value; }
        }

        private string i_FR;
        public string FR
        {
            get { return i_FR; }
            set { i_FR = value; }
        }

        private string i_FR_NAME;
        public string FR_NAME
        {
            get { return i_FR_NAME; }
            set { i_FR_NAME = value; }
        }

        private string i_TYPE;
        public string TYPE
        {
            get { return i_TYPE; }
            set { i_TYPE = value; }
        }

        private string i_TY_NAME;
        public string TY_NAME
        {
            get { return i_TY_NAME; }
            set { i_TY_NAME = value; }
        }

        /// <summary>
        /// CREATED and USER_NAME are separate strings that the class never links. CREATE_TIME is
        /// nullable, so a missing time reads null rather than a default date.
        /// </summary>
        private string i_CREATED;
        public string CREATED
        {
            get { return i_CREATED; }
            set { i_CREATED = value; }
        }

        private string i_USER_NAME;
        public string USER_NAME
        {
            get { return i_USER_NAME; }
            set { i_USER_NAME = value; }
        }

        private DateTime? i_CREATE_TIME;
        public DateTime? CREATE_TIME
        {
            get { return i_CREATE_TIME; }
            set { i_CREATE_TIME = value; }
        }

        /// <summary>
        /// MIN_QTY is nullable, so null means no minimum was given, which is different from a
        /// minimum of 0.
        /// </summary>
        private double? i_MIN_QTY;
        public double? MIN_QTY
        {
            get { return i_MIN_QTY; }
            set { i_MIN_QTY = value; }
        }

        /// <summary>
        /// IS_DELETE defaults to false, so an instance not filled from stored data reads as not
        /// deleted.
        /// </summary>
        private bool i_IS_DELETE;
        public bool IS_DELETE
        {
            get { return i_IS_DELETE; }
            set { i_IS_DELETE = value; }
        }

        private string i_COMMON_UNIT;
        public string COMMON_UNIT
        {
            get { return i_COMMON_UNIT; }
            set { i_COMMON_UNIT = value; }
        }

        private string i_COMMON_UNIT_NAME;
        public string COMMON_UNIT_NAME
        {
            get { return i_COMMON_UNIT_NAME; }
            set { i_COMMON_UNIT_NAME = value; }
        }

        /// <summary>
        /// DENSITY is a non-nullable double here, while BASE_MATERIALS_SIZE_VIEW declares it
        /// nullable. Copying from that class into this one needs a choice for null, and an unset
        /// value here reads 0.
        /// </summary>
        private double i_DENSITY;
        public double DENSITY
        {
            get { return i_DENSITY; }
            set { i_DENSITY = value; }
        }

        private string i_CALC_TYPE;
        public string CALC_TYPE
        {
            get { return i_CALC_TYPE; }
            set { i_CALC_TYPE = value; }
        }



    }
}
