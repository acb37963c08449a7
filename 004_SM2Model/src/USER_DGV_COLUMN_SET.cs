/*
 * Records one grid column setting keyed by USER_ID and FROM_NAME. It holds the column's identity
 * (COL_ID, COL_NAME, COL_HEADER_TEXT), its display position (COL_SORT), its visibility and its
 * width, alongside the IsNew and IsModify booleans, and every property is a plain field accessor
 * with no checks.
 */
using System;

namespace SM2.Model
{
    public class USER_DGV_COLUMN_SET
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
        private string _FROM_NAME;
        public string FROM_NAME
        {
            get { return _FROM_NAME; }
            set { _FROM_NAME = value; }
        }
        /// <summary>
        /// COL_ID and COL_SORT are separate ints, so a column's identity and its display order can
        /// differ; nothing here keeps the COL_SORT values within one user's rows unique or gapless.
        /// </summary>
        private int _COL_ID;
        public int COL_ID
        {
            get { return _COL_ID; }
            set { _COL_ID = value; }
        }
        private string _COL_HEADER_TEXT;
        public string COL_HEADER_TEXT
        {
            get { return _COL_HEADER_TEXT; }
            set { _COL_HEADER_TEXT = value; }
        }
        private string _COL_NAME;
        public string COL_NAME
        {
            get { return _COL_NAME; }
            set { _COL_NAME = value; }
        }
        private int _COL_SORT;
        public int COL_SORT
        {
            get { return _COL_SORT; }
            set { _COL_SORT = value; }
        }
        /// <summary>
        /// COL_VISBLE defaults to false and COL_WIDTH to 0, so a row built without setting them
        /// describes a hidden, zero-width column.
        /// </summary>
        private bool _COL_VISBLE;
        public bool COL_VISBLE
        {
            get { return _COL_VISBLE; }
            set { _COL_VISBLE = value; }
        }
    private int _COL_WIDTH;
    public int COL_WIDTH
    {
        get { return _COL_WIDTH; }
        set { _COL_WIDTH = value; }
    }
    }
}
