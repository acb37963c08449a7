/*
 * Carries one row of stock list data as plain settable properties: identifiers and text codes, a
 * creation time, lock and posting flags, material sizes and quantities, unit references and notes.
 * Every property reads and writes its own private field with no checks or conversion, so the
 * object keeps exactly what a caller assigns. Nothing is computed here; for example BASE_QTY is
 * not derived from QTY, DENSITY or FORMULA, so each value must be set on its own. A new instance
 * holds Guid.Empty for ID and ROWID, DateTime.MinValue for CREATE_TIME, zero for every number,
 * false for IS_POSTED and null for every string.
 */
using System;

namespace SM2.Model
{
    public class STOCK_OTHER_INOUT_LIST_VIEW
    {
        /// <summary>
        /// Guid is a value type, so ID is never null; an unset ID reads as Guid.Empty rather than
        /// as missing.
        /// </summary>
        private Guid _id;
        public Guid ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _sn;
        public string SN
        {
            get { return _sn; }
            set { _sn = value; }
        }

        private string _type;
        public string TYPE
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _flowid;
        public string FLOW_ID
        {
            get { return _flowid; }
            set { _flowid = value; }
        }

        private string _flowtypeid;
        public string FLOW_TYPE_ID
        {
            get { return _flowtypeid; }
            set { _flowtypeid = value; }
        }

        private string _storageid;
        public string STORAGE_ID
        {
            get { return _storageid; }
            set { _storageid = value; }
        }

        private string _created;
        public string CREATED
        {
            get { return _created; }
            set { _created = value; }
        }

        /// <summary>
        /// CREATE_TIME is a non-nullable DateTime, so when no time is assigned it reads as
        /// DateTime.MinValue, which cannot be told apart from that same value stored on purpose.
        /// </summary>
        private DateTime _createtime;
        public DateTime CREATE_TIME
        {
            get { return _createtime; }
            set { _createtime = value; }
        }

        /// <summary>
        /// IS_LOCK is a string while IS_POSTED below is a bool, so this flag keeps whatever text is
        /// stored and no true/false parsing happens here.
        /// </summary>
        private string _islock;
        public string IS_LOCK
        {
            get { return _islock; }
            set { _islock = value; }
        }

        private string _lockmsg;
        public string LOCK_MSG
        {
            get { return _lockmsg; }
            set { _lockmsg = value; }
        }

        /// <summary>
        /// ROWID is a Guid here, unlike the int ROWID of SYS_LOG, so the two cannot be compared or
        /// copied into each other directly.
        /// </summary>
        private Guid _rowid;
        public Guid ROWID
        {
            get { return _rowid; }
            set { _rowid = value; }
        }

        private int _sortid;
        public int SORTID
        {
            get { return _sortid; }
            set { _sortid = value; }
        }

        private string _materialid;
        public string MATERIAL_ID
        {
            get { return _materialid; }
            set { _materialid = value; }
        }

        private string _materialname;
        public string MATERIAL_NAME
        {
            get { return _materialname; }
            set { _materialname = value; }
        }

        private string _size;
        public string SIZE
        {
            get { return _size; }
            set { _size = value; }
        }

        /// <summary>
        /// LENGTH, WIDTH and THICKNESS are doubles with no range check, so zero or negative values
        /// are kept as assigned.
        /// </summary>
        private double _length;
        public double LENGTH
        {
            get { return _length; }
            set { _length = value; }
        }

        private double _width;
        public double WIDTH
        {
            get { return _width; }
            set { _width = value; }
        }

        private double _thickness;
        public double THICKNESS
        {
            get { return _thickness; }
            set { _thickness = value; }
        }

        private double _qty;
        public double QTY
        {
            get { return _qty; }
            set { _qty = value; }
        }

        private string _unitid;
        public string UNIT_ID
        {
            get { return _unitid; }
            set { _unitid = value; }
        }

        /// <summary>
        /// The backing field is _unitname but the public name is UNIT_ID_NAME, so anything that
        /// binds by property name must use UNIT_ID_NAME.
        /// </summary>
        private string _unitname;
        public string UNIT_ID_NAME
        {
            get { return _unitname; }
            set { _unitname = value; }
        }

        private double _baseqty;
        public double BASE_QTY
        {
            get { return _baseqty; }
            set { _baseqty = value; }
        }

        private string _baseunitid;
        public string BASE_UNIT_ID
        {
            get { return _baseunitid; }
            set { _baseunitid = value; }
        }

        private string _baseunitname;
        public string BASE_UNIT_NAME
        {
            get { return _baseunitname; }
            set { _baseunitname = value; }
        }

        private double _density;
        public double DENSITY
        {
            get { return _density; }
            set { _density = value; }
        }

        /// <summary>
        /// FORMULA is kept as plain text and is never evaluated in this class.
        /// </summary>
        private string _formula;
        public string FORMULA
        {
            get { return _formula; }
            set { _formula = value; }
        }

        private bool _isposted;
        public bool IS_POSTED
        {
            get { return _isposted; }
            set { _isposted = value; }
        }

        private string _remake;
        public string REMAKE
        {
            get { return _remake; }
            set { _remake = value; }
        }

        private string _flowname;
        public string FLOW_NAME
        {
            get { return _flowname; }
            set { _flowname = value; }
        }

        private string _note;
        public string NOTE
        {
            get { return _note; }
            set { _note = value; }
        }
    }
}
