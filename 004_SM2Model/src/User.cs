/*
 * Defines three per-user data holders: a report path entry, a row-level permission entry and a
 * user-to-right link. Each has IsNew and IsModify flags over plain backing fields and contains no
 * logic. The classes hold no references to each other and share only string keys such as USER_ID.
 */
using System;

namespace SM2.Model
{
    /// <summary>
    /// Holds one report entry for a user: CODE, NAME, a file PATH and an int PRIORITY; no rule here
    /// orders entries by PRIORITY or keeps its values unique.
    /// </summary>
    public class SYS_USER_REPORT_PATH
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
        private Guid _ID;
        public Guid ID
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
        /// <summary>
        /// PAGE_SIZE and PAGE_SIZE_ID are independent strings, and setting one leaves the other as
        /// it was, so whoever writes them has to keep the two consistent.
        /// </summary>
        private string _PAGE_SIZE;
        public string PAGE_SIZE
        {
            get { return _PAGE_SIZE; }
            set { _PAGE_SIZE = value; }
        }
        private string _CODE;
        public string CODE
        {
            get { return _CODE; }
            set { _CODE = value; }
        }
        private string _NAME;
        public string NAME
        {
            get { return _NAME; }
            set { _NAME = value; }
        }
        private string _PATH;
        public string PATH
        {
            get { return _PATH; }
            set { _PATH = value; }
        }
        private int _PRIORITY;
        public int PRIORITY
        {
            get { return _PRIORITY; }
            set { _PRIORITY = value; }
        }
        private string _PAGE_SIZE_ID;
        /// <summary>
        /// 报表文件的页面规格字典编码
        /// </summary>
        public string PAGE_SIZE_ID
        {
            get { return _PAGE_SIZE_ID; }
            set { _PAGE_SIZE_ID = value; }
        }
    }

    /// <summary>
    /// Row-level permission entry for a user. IDS is a single string, so any list of identifiers it
    /// carries has to be packed and unpacked outside this class.
    /// </summary>
    public class SYS_USER_TABLE_ROW_RIGHT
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
        private Guid _ID;
        public Guid ID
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
        private string _CONTROL_ID;
        /// <summary>
        /// 行级权限ID
        /// </summary>
        public string CONTROL_ID
        {
            get { return _CONTROL_ID; }
            set { _CONTROL_ID = value; }
        }
        private string _IDS;
        public string IDS
        {
            get { return _IDS; }
            set { _IDS = value; }
        }
    }

    /// <summary>
    /// User-to-right link with no ID of its own, so the USER_ID and RIGHT_ID pair is all that
    /// identifies a row; nothing here prevents duplicate pairs.
    /// </summary>
    public class SYS_USER_RIGHT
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
        private string _USER_ID;
        public string USER_ID
        {
            get { return _USER_ID; }
            set { _USER_ID = value; }
        }
        private string _RIGHT_ID;
        public string RIGHT_ID
        {
            get { return _RIGHT_ID; }
            set { _RIGHT_ID = value; }
        }
    }

}
