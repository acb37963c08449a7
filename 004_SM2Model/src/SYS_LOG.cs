/*
 * Records one log entry as plain properties: an int ROWID, the user, the time, a voucher type with
 * its SN, the operation and a message, each kept in its own field without checks.
 */
using System;

namespace SM2.Model
{
    public class SYS_LOG
    {
        private int _rowid;
        public int ROWID
        {
            get { return _rowid; }
            set { _rowid = value; }
        }

        private string _userid;
        public string USERID
        {
            get { return _userid; }
            set { _userid = value; }
        }

        /// <summary>
        /// LOG_TIME is a non-nullable DateTime, so an entry built without a time reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _logtime;
        public DateTime LOG_TIME
        {
            get { return _logtime; }
            set { _logtime = value; }
        }

        private string _vouchertype;
        public string VOUCHER_TYPE
        {
            get { return _vouchertype; }
            set { _vouchertype = value; }
        }

        private string _sn;
        public string SN
        {
            get { return _sn; }
            set { _sn = value; }
        }

        private string _operation;
        public string OPERATION
        {
            get { return _operation; }
            set { _operation = value; }
        }

        private string _logmessage;
        public string LOG_MESSAGE
        {
            get { return _logmessage; }
            set { _logmessage = value; }
        }
    }
}
