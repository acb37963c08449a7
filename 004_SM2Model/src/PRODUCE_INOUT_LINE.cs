namespace SM2.Model
{
	using System;
	/// <summary>
	/// 生产加工出入库明细(PRODUCE_INOUT_LINE)
	/// </summary>
	[Serializable]
	public class PRODUCE_INOUT_LINE
	{
		#region Model
		/// <summary>
		/// IsNew and IsModify start false and are not record columns. They are serialized along
		/// with the data.
		/// </summary>
		private bool _isnew;
		private bool _ismodify;
		private Guid _id;
		/// <summary>
		/// PID is nullable, unlike ID, so a line can exist with no PID. An unset ID reads as
		/// Guid.Empty.
		/// </summary>
		private Guid? _pid;
		private string _material_id;
		private string _osn;
		private double _length;
		private double _width;
		private double _thickness;
		private string _size;
		private double _qty;
		private string _unit_id;
		/// <summary>
		/// BASE_QTY is stored beside QTY, not computed from it here. Nothing in this class keeps
		/// the two consistent.
		/// </summary>
		private double _base_qty;
		private string _base_unit_id;
		private string _remake;
		/// <summary>
		/// OID can be null, which is distinct from Guid.Empty. OSN is a separate string, and
		/// nothing here ties it to OID.
		/// </summary>
		private Guid? _oid;
		private string _formula;
		private bool _is_posted;
		private double _density;
		/// <summary>
		/// DENSITY is in grams per cubic millimetre and WEIGHED is in grams, per their summaries.
		/// WEIGHED is stored, not computed here from DENSITY and the dimensions.
		/// </summary>
		private double _weighed;
		/// <summary>
		/// AMOUNT is nullable, so "no amount" is distinct from 0.
		/// </summary>
		private double? _amount;


		
		
		/// <summary>
		/// 出入库单内码
		/// </summary>
		public Guid ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 生产出入库明细内码
		/// </summary>
		public Guid? PID
		{
			set{ _pid=value;}
			get{return _pid;}
		}
		/// <summary>
		/// 零件代码
		/// </summary>
		public string MATERIAL_ID
		{
			set{ _material_id=value;}
			get{return _material_id;}
		}
		/// <summary>
		/// 生产单号
		/// </summary>
		public string OSN
		{
			set{ _osn=value;}
			get{return _osn;}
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
		/// 规格
		/// </summary>
		public string SIZE
		{
			set{ _size=value;}
			get{return _size;}
		}
		/// <summary>
		/// 生产数量
		/// </summary>
		public double QTY
		{
			set{ _qty=value;}
			get{return _qty;}
		}
		/// <summary>
		/// 单位
		/// </summary>
		public string UNIT_ID
		{
			set{ _unit_id=value;}
			get{return _unit_id;}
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
		/// 基本单位
		/// </summary>
		public string BASE_UNIT_ID
		{
			set{ _base_unit_id=value;}
			get{return _base_unit_id;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string REMAKE
		{
			set{ _remake=value;}
			get{return _remake;}
		}
		/// <summary>
		/// 生产订单ID
		/// </summary>
		public Guid? OID
		{
			set{ _oid=value;}
			get{return _oid;}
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
		/// 密度(克/立方毫米)
		/// </summary>
		public double DENSITY
		{
			set{ _density=value;}
			get{return _density;}
		}
		/// <summary>
		/// 重量(克)
		/// </summary>
		public double WEIGHED
		{
			set{ _weighed=value;}
			get{return _weighed;}
		}
		/// <summary>
		/// 金额
		/// </summary>
		public double? AMOUNT
		{
			set{ _amount=value;}
			get{return _amount;}
		}
		#endregion Model
		
		#region IsNew、IsModifiy

        public bool IsNew
		{
			set{ _isnew=value;}
			get{return _isnew;}
		}
				
		public bool IsModify
		{
			set{ _ismodify=value;}
			get{return _ismodify;}
		}

		#endregion IsNew、IsModifiy

    }
}
