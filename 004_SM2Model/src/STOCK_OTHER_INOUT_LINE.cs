/*
 * Describes one detail line of a miscellaneous stock in/out document as a serializable data
 * object. ROWID holds the key of the document the line belongs to and SORTID its position. The
 * other fields hold the material, its size and dimensions, the quantity in both the transaction
 * unit and the base unit, the density, a formula string and a posted flag. Every property only
 * stores and returns its field, so no quantity, conversion or formula is evaluated here.
 */
namespace SM2.Model
{
	using System;

	/// <summary>
	/// 杂出入库明细(STOCK_OTHER_INOUT_LINE)
	/// </summary>
	[Serializable]
	public class STOCK_OTHER_INOUT_LINE
	{
		#region Model
		/// <summary>
		/// Both flags start false and change only when a caller sets IsNew or IsModify.
		/// </summary>
		private bool _isnew;
		private bool _ismodify;
		private Guid _id;
		private Guid _rowid;
		/// <summary>
		/// Defaults to 0, and nothing here checks for duplicates or gaps, so ordering among lines
		/// is left to callers.
		/// </summary>
		private int _sortid;
		private string _material_id;
		private string _material_name;
		private string _size;
		private double _length;
		private double _width;
		private double _thickness;
		/// <summary>
		/// _qty and _base_qty are independent: setting QTY never recomputes BASE_QTY, so a change
		/// of quantity or unit needs both set.
		/// </summary>
		private double _qty;
		private string _unit_id;
		/// <summary>
		/// Unit and material names are separate strings beside their IDs and are not looked up from
		/// them, so they can disagree if only one side is updated.
		/// </summary>
		private string _unit_id_name;
		private double _base_qty;
		private string _base_unit_id;
		private string _base_unit_name;
		/// <summary>
		/// Stored as given; nothing here combines density with LENGTH, WIDTH or THICKNESS.
		/// </summary>
		private double _density;
		/// <summary>
		/// Kept as text only; this class never parses or runs the formula.
		/// </summary>
		private string _formula;
		/// <summary>
		/// A plain bool that defaults to false until set.
		/// </summary>
		private bool _is_posted;
		private string _remake;
		
		
		
		/// <summary>
		/// 内码
		/// </summary>
		public Guid ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 出入库单内码
		/// </summary>
		public Guid ROWID
		{
			set{ _rowid=value;}
			get{return _rowid;}
		}
		/// <summary>
		/// 排序ID
		/// </summary>
		public int SORTID
		{
			set{ _sortid=value;}
			get{return _sortid;}
		}
		/// <summary>
		/// 物料ID
		/// </summary>
		public string MATERIAL_ID
		{
			set{ _material_id=value;}
			get{return _material_id;}
		}
		/// <summary>
		/// 物料名称
		/// </summary>
		public string MATERIAL_NAME
		{
			set{ _material_name=value;}
			get{return _material_name;}
		}
		/// <summary>
		/// 规格
		/// </summary>
		public string SIZE
		{
			set{ _size=value;}
			get{return _size;}
		}
		/// <summary>
		/// 长度
		/// </summary>
		public double LENGTH
		{
			set{ _length=value;}
			get{return _length;}
		}
		/// <summary>
		/// 宽度
		/// </summary>
		public double WIDTH
		{
			set{ _width=value;}
			get{return _width;}
		}
		/// <summary>
		/// 厚度
		/// </summary>
		public double THICKNESS
		{
			set{ _thickness=value;}
			get{return _thickness;}
		}
		/// <summary>
		/// 数量
		/// </summary>
		public double QTY
		{
			set{ _qty=value;}
			get{return _qty;}
		}
		/// <summary>
		/// 出入库单位ID
		/// </summary>
		public string UNIT_ID
		{
			set{ _unit_id=value;}
			get{return _unit_id;}
		}
		/// <summary>
		/// 出入库单位名称
		/// </summary>
		public string UNIT_ID_NAME
		{
			set{ _unit_id_name=value;}
			get{return _unit_id_name;}
		}
		/// <summary>
		/// 基本单位数量
		/// </summary>
		public double BASE_QTY
		{
			set{ _base_qty=value;}
			get{return _base_qty;}
		}
		/// <summary>
		/// 基本单位ID
		/// </summary>
		public string BASE_UNIT_ID
		{
			set{ _base_unit_id=value;}
			get{return _base_unit_id;}
		}
		/// <summary>
		/// 基本单位名称
		/// </summary>
		public string BASE_UNIT_NAME
		{
			set{ _base_unit_name=value;}
			get{return _base_unit_name;}
		}
		/// <summary>
		/// 密度
		/// </summary>
		public double DENSITY
		{
			set{ _density=value;}
			get{return _density;}
		}
		/// <summary>
		/// 计算公式
		/// </summary>
		public string FORMULA
		{
			set{ _formula=value;}
			get{return _formula;}
		}
		/// <summary>
		/// 业务属性
		/// </summary>
		public bool IS_POSTED
		{
			set{ _is_posted=value;}
			get{return _is_posted;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string REMAKE
		{
			set{ _remake=value;}
			get{return _remake;}
		}
		#endregion Model

        #region IsNew、IsModifiy

        /// <summary>
        /// Setter and getter only touch _isnew, and no other property reads it.
        /// </summary>
        public bool IsNew
        {
            set { _isnew = value; }
            get { return _isnew; }
        }

        public bool IsModify
        {
            set { _ismodify = value; }
            get { return _ismodify; }
        }

        #endregion IsNew、IsModifiy

    }
}
