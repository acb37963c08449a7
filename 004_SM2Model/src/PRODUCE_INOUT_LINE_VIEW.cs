/*
 * Holds one line of a produce in/out document as a plain mutable object with no logic. Every
 * property only stores and returns its value, whether it has a private backing field or is an
 * auto-property. ID is a non-nullable Guid that reads Guid.Empty until set, while PID and OID are
 * nullable and read null. Numeric fields are doubles that default to 0, strings default to null,
 * and IS_POSTED defaults to false.
 */
using System;

namespace SM2.Model
{
    public class PRODUCE_INOUT_LINE_VIEW
    {
        private Guid _id;
        /// <summary>
        /// 明细id
        /// </summary>
        public Guid ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Nullable, so a line not yet attached to a header reads null here rather than Guid.Empty.
        /// </summary>
        private Guid? _pid;
        /// <summary>
        /// 主单id
        /// </summary>
        public Guid? PID
        {
            get { return _pid; }
            set { _pid = value; }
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
        /// Stored independently of QTY: setting QTY to 3 leaves this at 0 until it is set too, so
        /// any conversion from UNIT_ID to BASE_UNIT_ID happens outside this class.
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
        /// Nullable with no initializer, so it reads null until assigned.
        /// </summary>
        public Nullable<Guid> OID
        {
            get;
            set;
        }
        /// <summary>
        /// 计算公式
        /// </summary>
        public string FORMULA
        {
            // Only holds the formula text; nothing in this class evaluates it against LENGTH,
            // WIDTH or QTY.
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
    }
}
