/*
 * Flattens a produce in/out header and one of its lines into a single row, as a mutable object
 * with no logic. Every property stores and returns its backing field. The header part (ID, SN,
 * TYPE, PART_ID, STORAGE_ID, CREATED, CREATE_TIME, IS_VERIFY) matches the property names of
 * PRODUCE_INOUT_VIEW. The part from MATERIAL_ID on matches names in PRODUCE_INOUT_LINE_VIEW, so a
 * row can be filled from one of each by matching names. ID here is the header number, so the
 * line's own ID has no slot, and there is no OID or FORMULA.
 */
using System;

namespace SM2.Model
{
    public class PRODUCE_INOUT_LIST_VIEW
    {

        private Guid _id;
        /// <summary>
        /// 主单号
        /// </summary>
        public Guid ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Nullable Guid that reads null when nothing is assigned, unlike ID, which reads
        /// Guid.Empty.
        /// </summary>
        private Guid? _pid;
        /// <summary>
        /// 批号
        /// </summary>
        public Guid? PID
        {
            get { return _pid; }
            set { _pid = value; }
        }
        private string _sn;
        /// <summary>
        /// 单号
        /// </summary>
        public string SN
        {
            get { return _sn; }
            set { _sn = value; }
        }
        /// <summary>
        /// Plain string with no check against the codes named in its comment, so any value is
        /// accepted.
        /// </summary>
        private string _type;
        /// <summary>
        /// 单据类型 采购PO；委外结算DW；
        /// </summary>
        public string TYPE
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _part_id;
        /// <summary>
        /// 工厂编号
        /// </summary>
        public string PART_ID
        {
            get { return _part_id; }
            set { _part_id = value; }
        }
        private string _storage_id;
        public string STORAGE_ID
        {
            get { return _storage_id; }
            set { _storage_id = value; }
        }
        private string _created;
        /// <summary>
        /// 制单人
        /// </summary>
        public string CREATED
        {
            get { return _created; }
            set { _created = value; }
        }
        /// <summary>
        /// Non-nullable, so an unset row reads DateTime.MinValue rather than null and sorts first
        /// when ordering by date ascending.
        /// </summary>
        private DateTime _create_time;
        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime CREATE_TIME
        {
            get { return _create_time; }
            set { _create_time = value; }
        }
        /// <summary>
        /// Header-level flag, kept separate from the line-level IS_POSTED below; both default to
        /// false.
        /// </summary>
        private bool _is_verify;
        /// <summary>
        /// 审核标志
        /// </summary>
        public bool IS_VERIFY
        {
            get { return _is_verify; }
            set { _is_verify = value; }
        }

        private string _material_id;
        /// <summary>
        /// 物料编码
        /// </summary>
        public string MATERIAL_ID
        {
            get { return _material_id; }
            set { _material_id = value; }
        }
        private string _name;
        /// <summary>
        /// 品名
        /// </summary>
        public string NAME
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _size;
        /// <summary>
        /// 规格
        /// </summary>
        public string SIZE
        {
            get { return _size; }
            set { _size = value; }
        }
        private string _osn;
        /// <summary>
        /// OSN
        /// </summary>
        public string OSN
        {
            get { return _osn; }
            set { _osn = value; }
        }
        private double _length;
        /// <summary>
        /// 长度
        /// </summary>
        public double LENGTH
        {
            get { return _length; }
            set { _length = value; }
        }
        private double _width;
        /// <summary>
        /// 宽度
        /// </summary>
        public double WIDTH
        {
            get { return _width; }
            set { _width = value; }
        }
        private double _qty;
        /// <summary>
        /// 数量
        /// </summary>
        public double QTY
        {
            get { return _qty; }
            set { _qty = value; }
        }
        private string _unit_id;
        /// <summary>
        /// 计量单位
        /// </summary>
        public string UNIT_ID
        {
            get { return _unit_id; }
            set { _unit_id = value; }
        }
        /// <summary>
        /// Stored independently of QTY; nothing here converts between UNIT_ID and BASE_UNIT_ID.
        /// </summary>
        private double _base_qty;
        /// <summary>
        /// 基本档案数量
        /// </summary>
        public double BASE_QTY
        {
            get { return _base_qty; }
            set { _base_qty = value; }
        }
        private string _base_unit_id;
        public string BASE_UNIT_ID
        {
            get { return _base_unit_id; }
            set { _base_unit_id = value; }
        }
        private string _remake;
        /// <summary>
        /// 备注
        /// </summary>
        public string REMAKE
        {
            get { return _remake; }
            set { _remake = value; }
        }
        /// <summary>
        /// Uses a backing field where the line view uses an auto-property; both behave the same and
        /// default to false.
        /// </summary>
        private bool _is_posted;
        /// <summary>
        /// 过账标志
        /// </summary>
        public bool IS_POSTED
        {
            get { return _is_posted; }
            set { _is_posted = value; }
        }
    }
}
