/*
 * Holds one record of four string values plus the IsNew and IsModify flags, as get/set properties
 * that store exactly what they are given.
 */
using System;

namespace SM2.Model
{
    public class SYS_RIGHT
    {
        private bool _IsNew;
        private bool _IsModify;
        /// <summary>
        /// ID here is a string, not a Guid, so an unset ID is null and no format is enforced.
        /// </summary>
        private string _ID;
        private string _MODEL_NAME;
        private string _NAME;
        private string _DESCRIPTION;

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
        public String ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public String MODEL_NAME
        {
            get { return _MODEL_NAME; }
            set { _MODEL_NAME = value; }
        }

        public String NAME
        {
            get { return _NAME; }
            set { _NAME = value; }
        }

        public String DESCRIPTION
        {
            get { return _DESCRIPTION; }
            set { _DESCRIPTION = value; }
        }

    }
}
