/*
 * Holds one material's length, width and thickness together with a storage identifier, two
 * balances, a density and a calculation type, as a plain property bag. Each property reads and
 * writes only its own private backing field, with no checks and no link to any other field.
 * Callers can therefore fill and read it in any order, and unset values keep their type defaults.
 */
namespace SM2.Model
{
    public class BASE_MATERIALS_SIZE_VIEW
    {
        private string i_MATERIAL_ID;
        public string MATERIAL_ID
        {
            get { return i_MATERIAL_ID; }
            set { i_MATERIAL_ID = value; }
        }

        /// <summary>
        /// LENGTH, WIDTH and THICKNESS are non-nullable doubles, so an instance whose dimensions
        /// were never set reads 0 here rather than null, and negative values are stored as given.
        /// </summary>
        private double i_LENGTH;
        public double LENGTH
        {
            get { return i_LENGTH; }
            set { i_LENGTH = value; }
        }

        private double i_WIDTH;
        public double WIDTH
        {
            get { return i_WIDTH; }
            set { i_WIDTH = value; }
        }

        private double i_THICKNESS;
        public double THICKNESS
        {
            get { return i_THICKNESS; }
            set { i_THICKNESS = value; }
        }

        private string i_STORAGE_ID;
        public string STORAGE_ID
        {
            get { return i_STORAGE_ID; }
            set { i_STORAGE_ID = value; }
        }

        //原料J结存
        private double? i_BALANCE;
        /// <summary>
        /// BALANCE, BASE_BALANCE and DENSITY are nullable, so null can mark an absent value
        /// separately from a real 0; readers must handle null before doing arithmetic.
        /// </summary>
        public double? BALANCE
        {
            get { return i_BALANCE; }
            set { i_BALANCE = value; }
        }

        //Base结存
        private double? i_BASE_BALANCE;
        public double? BASE_BALANCE
        {
            get { return i_BASE_BALANCE; }
            set { i_BASE_BALANCE = value; }
        }

        private double? i_DENSITY;
        public double? DENSITY
        {
            get { return i_DENSITY; }
            set { i_DENSITY = value; }
        }

        /// <summary>
        /// CALC_TYPE is kept as a raw string; nothing in this class checks or interprets its value.
        /// </summary>
        private string i_CALC_TYPE;
        public string CALC_TYPE
        {
            get { return i_CALC_TYPE; }
            set { i_CALC_TYPE = value; }
        }
    }
}
