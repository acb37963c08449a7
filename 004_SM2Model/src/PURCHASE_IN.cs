/*
 * Holds one header record as field-backed get/set properties with no validation or side effects:
 * text identifiers and names, one Guid, one DateTime and two bool flags. Values are stored exactly
 * as assigned, so null strings, Guid.Empty and an unset time all pass through untouched.
 */
using System;

namespace SM2.Model
{
    public class PURCHASE_IN
    {
        /// <summary>
        /// Setters do not raise IsModify and nothing here sets IsNew; both stay false unless code
        /// outside the class assigns them.
        /// </summary>
        private bool _IsNew;
        private bool _IsModify;
        private Guid _ID;
        private string _SN;
        private string _TYPE;
        private string _VENDOR_ID;
        private string _VENDOR_NAME;
        private string _STORAGE_ID;
        private string _CREATED;
        /// <summary>
        /// An unassigned CREATE_TIME holds default(DateTime), which is DateTime.MinValue, not the
        /// current time.
        /// </summary>
        private DateTime _CREATE_TIME;
        /// <summary>
        /// IS_LOCK is a string, not a bool, so any lock test compares text, and this class does not
        /// limit which values it may hold.
        /// </summary>
        private string _IS_LOCK;
        private string _LOCK_MSG;
        private string _Notes;
        private string _Notes2;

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

        public String SN
        {
            get { return _SN; }
            set { _SN = value; }
        }
        public String TYPE
        {
            get { return _TYPE; }
            set { _TYPE = value; }
        }
        public String VENDOR_ID
        {
            get { return _VENDOR_ID; }
            set { _VENDOR_ID = value; }
        }
        public String VENDOR_NAME
        {
            get { return _VENDOR_NAME; }
            set { _VENDOR_NAME = value; }
        }
        public String STORAGE_ID
        {
            get { return _STORAGE_ID; }
            set { _STORAGE_ID = value; }
        }
        public String CREATED
        {
            get { return _CREATED; }
            set { _CREATED = value; }
        }
        public DateTime CREATE_TIME
        {
            get { return _CREATE_TIME; }
            set { _CREATE_TIME = value; }
        }
        public String IS_LOCK
        {
            get { return _IS_LOCK; }
            set { _IS_LOCK = value; }
        }
        public String LOCK_MSG
        {
            get { return _LOCK_MSG; }
            set { _LOCK_MSG = value; }
        }
        public String Notes
        {
            get { return _Notes; }
            set { _Notes = value; }
        }
        public String Notes2
        {
            get { return _Notes2; }
            set { _Notes2 = value; }
        }
    }
}
