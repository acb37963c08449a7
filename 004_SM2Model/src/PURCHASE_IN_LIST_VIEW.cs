/*
 * Flattens a purchase-in header and one of its lines into a single query row, as a mutable object
 * with no logic; every property only stores and returns its value. ID and the fields through
 * Notes2 describe the header. ROWID identifies the line, and the fields after it describe that
 * line's material, quantities, units and money. ID and ROWID are non-nullable Guids that read
 * Guid.Empty until set. Values such as WEIGHED and AMOUNT are stored as given, not computed from
 * other properties.
 */
using System;

namespace SM2.Model
{
    /// <summary>
    /// 采购单单查询
    /// </summary>
    public class PURCHASE_IN_LIST_VIEW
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
        /// Plain string; the codes in its comment are not enforced, so any value is accepted.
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
        private string _vendor_id;
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string VENDOR_ID
        {
            get { return _vendor_id; }
            set { _vendor_id = value; }
        }
        private string _vendor_name;
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string VENDOR_NAME
        {
            get { return _vendor_name; }
            set { _vendor_name = value; }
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
        /// Non-nullable, so an unset row reads DateTime.MinValue rather than null.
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
        /// A string rather than a bool, so the lock state is whatever text is put here; no check
        /// ties it to LOCK_MSG.
        /// </summary>
        private string _is_lock;
        /// <summary>
        /// 锁定状态
        /// </summary>
        public string IS_LOCK
        {
            get { return _is_lock; }
            set { _is_lock = value; }
        }
        private string _lock_msg;
        /// <summary>
        /// 锁定原因
        /// </summary>
        public string LOCK_MSG
        {
            get { return _lock_msg; }
            set { _lock_msg = value; }
        }
        /// <summary>
        /// Notes and Notes2 use mixed case, unlike the other property names, so code that maps
        /// columns by exact name must use these spellings.
        /// </summary>
        private string _notes;
        /// <summary>
        /// 主单备注
        /// </summary>
        public string Notes
        {
            get { return _notes; }
            set { _notes = value; }
        }
        private string _notes2;
        /// <summary>
        /// 摘要
        /// </summary>
        public string Notes2
        {
            get { return _notes2; }
            set { _notes2 = value; }
        }
        /// <summary>
        /// Identifies the line, while ID identifies the header it belongs to.
        /// </summary>
        private Guid _rowid;
        /// <summary>
        /// 明细id
        /// </summary>
        public Guid ROWID
        {
            get { return _rowid; }
            set { _rowid = value; }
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
        /// <summary>
        /// The backing field is _name, but the property is MATERIAL_NAME rather than the NAME used
        /// in the produce views, so name-based mapping must use MATERIAL_NAME.
        /// </summary>
        private string _name;
        /// <summary>
        /// 品名
        /// </summary>
        public string MATERIAL_NAME
        {
            get { return _name; }
            set { _name = value; }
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
        private string _vendor_m_code;
        /// <summary>
        /// 厂料号
        /// </summary>
        public string VENDOR_M_CODE
        {
            get { return _vendor_m_code; }
            set { _vendor_m_code = value; }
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
        /// <summary>
        /// Like LENGTH and WIDTH, this is stored as given; no volume or weight is computed from it
        /// here.
        /// </summary>
        private double _thickness;
        /// <summary>
        /// 厚度
        /// </summary>
        public double THICKNESS
        {
            get { return _thickness; }
            set { _thickness = value; }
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
        /// Stored separately from UNIT_ID and not looked up from it, so the two are filled
        /// independently.
        /// </summary>
        private string _unit_name;
        /// <summary>
        /// 计量单位名称
        /// </summary>
        public string UNIT_NAME
        {
            get { return _unit_name; }
            set { _unit_name = value; }
        }
        /// <summary>
        /// Not derived from QTY: setting QTY to 3 leaves this at 0 until it is set too.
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
        /// <summary>
        /// 基础单位
        /// </summary>
        public string BASE_UNIT_ID
        {
            get { return _base_unit_id; }
            set { _base_unit_id = value; }
        }
        private string _base_unit_name;
        /// <summary>
        /// 基础单位名称
        /// </summary>
        public string BASE_UNIT_NAME
        {
            get { return _base_unit_name; }
            set { _base_unit_name = value; }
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
        /// Defaults to false, so a row built without this value reads as not fully received.
        /// </summary>
        private bool _is_rec;
        /// <summary>
        /// 是否完全收货
        /// </summary>
        public bool IS_REC
        {
            get { return _is_rec; }
            set { _is_rec = value; }
        }
        /// <summary>
        /// Reads null until set.
        /// </summary>
        public Nullable<Guid> OID
        {
            get;
            set;
        }
        /// <summary>
        /// Only holds formula text; nothing here applies it to LENGTH, WIDTH, THICKNESS or QTY.
        /// </summary>
        public string FORMULA
        {
            get;
            set;
        }
        /// <summary>
        /// 原始入库欠量
        /// </summary>
        public Nullable<double> O_OWE_QTY
        {
            // Nullable, so an unknown owed quantity (null) stays distinct from a recorded 0.
            get;
            set;
        }
        /// <summary>
        /// 是否已过账
        /// </summary>
        public bool IS_POSTED
        {
            get;
            set;
        }
        /// <summary>
        /// 密度
        /// </summary>
        public double DENSITY
        {
            // Non-nullable, so an unset density reads 0; WEIGHED below is not derived from it in
            // this class.
            get;
            set;
        }
        /// <summary>
        /// 折算量
        /// </summary>
        public double WEIGHED
        {
            get;
            set;
        }
        /// <summary>
        /// 单价
        /// </summary>
        public Nullable<double> PRICE
        {
            // Nullable, so an unpriced line reads null rather than 0.
            get;
            set;
        }
        /// <summary>
        /// 金额
        /// </summary>
        public Nullable<double> AMOUNT
        {
            // Stored as given: setting PRICE to 2.5 and QTY to 4 leaves AMOUNT null until it is
            // set explicitly.
            get;
            set;
        }
    }
}
