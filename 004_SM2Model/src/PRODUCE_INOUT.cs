/*
 * Describes one production in/out document header as a serializable data object holding its
 * number, type, part, storage, creator, creation time, verification flag and optional unit price.
 * Each property stores and returns its backing field unchanged. IsNew and IsModify are plain flags
 * that start false, and the class never sets them itself, so callers decide what they mean when
 * saving.
 */
namespace SM2.Model
{
	using System;

	/// <summary>
	/// 生产加工出入库单(PRODUCE_INOUT)
	/// </summary>
	[Serializable]
	public class PRODUCE_INOUT
	{
		#region Model
		private bool _isnew;
		private bool _ismodify;
		private Guid _id;
		private string _sn;
		/// <summary>
		/// Free text: the class does not limit it to the four kinds listed on TYPE.
		/// </summary>
		private string _type;
		private string _part_id;
		private string _storage_id;
		private string _created;
		private DateTime _create_time;
		private bool _is_verify;
		/// <summary>
		/// Nullable, so a document without a price reads null rather than 0.
		/// </summary>
		private double? _price;
		
		
		
		/// <summary>
		/// 内码
		/// </summary>
		public Guid ID
		{
			set{ _id=value;}
			get{return _id;}
		}

        public bool IsNew
        {
            get { return _isnew; }
            set { _isnew = value; }
        }

        public bool IsModify
        {
            get { return _ismodify; }
            set { _ismodify = value; }
        }

		/// <summary>
		/// 出入库单号
		/// </summary>
		public string SN
		{
			set{ _sn=value;}
			get{return _sn;}
		}
		/// <summary>
		/// 生产出入库类型[生产完工 、生产领料 、委外加工 、生产退料]
		/// </summary>
		public string TYPE
		{
			set{ _type=value;}
			get{return _type;}
		}
		/// <summary>
		/// 零件ID
		/// </summary>
		public string PART_ID
		{
			set{ _part_id=value;}
			get{return _part_id;}
		}
		/// <summary>
		/// 仓库ID
		/// </summary>
		public string STORAGE_ID
		{
			set{ _storage_id=value;}
			get{return _storage_id;}
		}
		/// <summary>
		/// 制单人
		/// </summary>
		public string CREATED
		{
			set{ _created=value;}
			get{return _created;}
		}
		/// <summary>
		/// 制单日期
		/// </summary>
		public DateTime CREATE_TIME
		{
			set{ _create_time=value;}
			get{return _create_time;}
		}
		/// <summary>
		/// 是否已核销
		/// </summary>
		public bool IS_VERIFY
		{
			set{ _is_verify=value;}
			get{return _is_verify;}
		}
		/// <summary>
		/// 零件单价
		/// </summary>
		public double? PRICE
		{
			set{ _price=value;}
			get{return _price;}
		}
		#endregion Model

	}
}
