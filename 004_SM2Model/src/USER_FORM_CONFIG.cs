/*
 * Holds one per-user form configuration entry keyed by USER_ID and FORM_ID, with an int ID and the
 * IsNew and IsModify flags; all members are plain field accessors.
 */
namespace SM2.Model
{
    public class USER_FORM_CONFIG
    {
        private bool _IsNew;
        public bool IsNew
        {
            get { return _IsNew; }
            set { _IsNew = value; }
        }
        private bool _IsModify;
        public bool IsModify
        {
            get { return _IsModify; }
            set { _IsModify = value; }
        }
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _USER_ID;
        public string USER_ID
        {
            get { return _USER_ID; }
            set { _USER_ID = value; }
        }
        private string _FORM_ID;
        public string FORM_ID
        {
            get { return _FORM_ID; }
            set { _FORM_ID = value; }
        }
        /// <summary>
        /// The getter returns the stored array itself, so changing the array's contents after
        /// reading it also changes what this object holds; the class gives the bytes no meaning.
        /// </summary>
        private byte[] _VALUE;
        public byte[] VALUE
        {
            get { return _VALUE; }
            set { _VALUE = value; }
        }
    }
}
