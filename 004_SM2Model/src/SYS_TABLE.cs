/*
 * Holds one record of three string values plus the IsNew and IsModify flags, as get/set properties
 * with no checks or side effects.
 */
using System;

namespace SM2.Model
{
    public class SYS_TABLE
    {
        private bool _IsNew;
        private bool _IsModify;
        /// <summary>
        /// The class has no ID property; TABLE_ID and DIALECT_ID are plain strings that start as
        /// null.
        /// </summary>
        private String _TABLE_ID;
        private String _DIALECT_ID;
        private String _NAME;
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

        public String TABLE_ID
        {
            get { return _TABLE_ID; }
            set { _TABLE_ID = value; }
        }
        public String DIALECT_ID
        {
            get { return _DIALECT_ID; }
            set { _DIALECT_ID = value; }
        }
        public String NAME
        {
            get { return _NAME; }
            set { _NAME = value; }
        }
    }
}
