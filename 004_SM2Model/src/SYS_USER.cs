/*
 * Represents one system user as properties over backing fields, with no validation and, unlike the
 * other SM2.Model classes alongside it, no IsNew or IsModify flags. CREATE_TIME and LOGIN_TIME are
 * non-nullable DateTime values, so an unset time reads as DateTime.MinValue rather than null.
 * IS_USE defaults to false, so a new instance reads as not enabled until it is set.
 */
using System;

namespace SM2.Model
{
    /// <summary>
    /// 系统用户 SYS_USER
    /// </summary>
    public class SYS_USER
    {
        /// <summary>
        /// UserInformation is a free-standing string; nothing in the class builds it from NAME,
        /// CARD_ID or PART_ID or updates it when those change.
        /// </summary>
        private string _UserInformation;
        public string UserInformation
        {
            get { return _UserInformation; }
            set { _UserInformation = value; }
        }
        private string _ID;
        /// <summary>
        /// 用户编码 主键
        /// </summary>
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// PWD stores exactly the string assigned to it and returns it unchanged; the class applies
        /// no transformation of its own.
        /// </summary>
        private string _PWD;
        /// <summary>
        /// 用户密码
        /// </summary>
        public string PWD
        {
            get { return _PWD; }
            set { _PWD = value; }
        }
        private string _PART_ID;
        /// <summary>
        /// 部门编码
        /// </summary>
        public string PART_ID
        {
            get { return _PART_ID; }
            set { _PART_ID = value; }
        }
        private string _NAME;
        /// <summary>
        /// 名称
        /// </summary>
        public string NAME
        {
            get { return _NAME; }
            set { _NAME = value; }
        }
        private DateTime _CREATE_TIME;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CREATE_TIME
        {
            get { return _CREATE_TIME; }
            set { _CREATE_TIME = value; }
        }
        private DateTime _LOGIN_TIME;
        /// <summary>
        /// 登录时间
        /// </summary>
        public DateTime LOGIN_TIME
        {
            get { return _LOGIN_TIME; }
            set { _LOGIN_TIME = value; }
        }
        /// <summary>
        /// Because a bool defaults to false, a user object built without assigning IS_USE reads as
        /// not enabled.
        /// </summary>
        private bool _IS_USE;
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IS_USE
        {
            get { return _IS_USE; }
            set { _IS_USE = value; }
        }
        private string _CARD_ID;
        /// <summary>
        /// 工号
        /// </summary>
        public string CARD_ID
        {
            get { return _CARD_ID; }
            set { _CARD_ID = value; }
        }

    private string _CREATED;
    /// <summary>
    /// 创建人
    /// </summary>
    public string CREATED
    {
        get { return _CREATED; }
        set { _CREATED = value; }
    }
    private string _ORG_ID;
    /// <summary>
    /// 所属组织
    /// </summary>
    public string ORG_ID
    {
        get { return _ORG_ID; }
        set { _ORG_ID = value; }
    }
    }
}
