/*
 * Holds table metadata for row-level permissions. SYS_TABLE_COLUMN describes one column of a
 * table, and SYS_TABLE_ROW_CONTROL names a control entry tied to a TABLE_ID and COLUMN_ID pair.
 * Both classes carry the IsNew and IsModify flags and plain field accessors only, and they share
 * TABLE_ID and COLUMN_ID values without holding any reference to each other.
 */
using System;

namespace SM2.Model
{
    /// <summary>
    /// 系统表列 SYS_TABLE_COLUMN
    /// </summary>
    public class SYS_TABLE_COLUMN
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
        private string _TABLE_ID;
        public string TABLE_ID
        {
            get { return _TABLE_ID; }
            set { _TABLE_ID = value; }
        }
        private string _COLUMN_ID;
        public string COLUMN_ID
        {
            get { return _COLUMN_ID; }
            set { _COLUMN_ID = value; }
        }
        private string _DIALECT_ID;
        /// <summary>
        /// 平台编码字典ID
        /// </summary>
        public string DIALECT_ID
        {
            get { return _DIALECT_ID; }
            set { _DIALECT_ID = value; }
        }
        private string _NAME;
        public string NAME
        {
            get { return _NAME; }
            set { _NAME = value; }
        }
        /// <summary>
        /// IS_PRIMARY is bool?, so it can hold null as well as true or false, and code that reads
        /// it has to handle all three states.
        /// </summary>
        private bool? _IS_PRIMARY;
        /// <summary>
        /// 是否是主键
        /// </summary>
        public bool? IS_PRIMARY
        {
            get { return _IS_PRIMARY; }
            set { _IS_PRIMARY = value; }
        }

        /// <summary>
        /// SORT is int? and defaults to null; nothing here checks that SORT values within one
        /// TABLE_ID are unique or present.
        /// </summary>
        private int? _SORT;
        /// <summary>
        /// 表示同属一个表中的行控制编码也分组
        /// </summary>
        public int? SORT
        {
            get { return _SORT; }
            set { _SORT = value; }
        }
        /// <summary>
        /// RIGHT_ID is only stored; nothing here checks it against any right or row-control entry.
        /// </summary>
        private string _RIGHT_ID;
        /// <summary>
        /// 决定该列是否是行级权限
        /// </summary>
        public string RIGHT_ID
        {
            get { return _RIGHT_ID; }
            set { _RIGHT_ID = value; }
        }
    }

    /// <summary>
    /// 系统表行权限控制 SYS_TABLE_ROW_CONTROL
    /// </summary>
    public class SYS_TABLE_ROW_CONTROL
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
        /// <summary>
        /// ROWID is a Guid that is separate from the string ID below; it stays Guid.Empty until it
        /// is assigned, while ID carries the code.
        /// </summary>
        private Guid _ROWID;
        /// <summary>
        /// guid
        /// </summary>
        public Guid ROWID
        {
            get { return _ROWID; }
            set { _ROWID = value; }
        }
        private string _ID;
        /// <summary>
        /// 编码
        /// </summary>
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _DESCRIPTION;
        /// <summary>
        /// 说明
        /// </summary>
        public string DESCRIPTION
        {
            get { return _DESCRIPTION; }
            set { _DESCRIPTION = value; }
        }
        /// <summary>
        /// TABLE_ID and COLUMN_ID mirror the properties of the same names on SYS_TABLE_COLUMN, but
        /// no check here makes the pair point at an existing column.
        /// </summary>
        private string _TABLE_ID;
        /// <summary>
        /// 数据库表名
        /// </summary>
        public string TABLE_ID
        {
            get { return _TABLE_ID; }
            set { _TABLE_ID = value; }
        }
        private string _COLUMN_ID;
        /// <summary>
        /// 字段名
        /// </summary>
        public string COLUMN_ID
        {
            get { return _COLUMN_ID; }
            set { _COLUMN_ID = value; }
        }
    }

}
