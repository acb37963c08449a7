namespace SM2.Model
{
	using System;

	/// <summary>
	/// 杂出入库单(STOCK_OTHER_INOUT)
	/// </summary>
	[Serializable]
	public class STOCK_OTHER_INOUT
	{
		#region Model
		/// <summary>
		/// IsNew and IsModify are state flags, not record columns, and both start false. As fields
		/// of a Serializable type, they are serialized along with the data.
		/// </summary>
		private bool _isnew;
		private bool _ismodify;
		private Guid _id;
		private string _sn;
		private string _type;
		private string _flow_type_id;
		private string _flow_id;
		private string _flow_name;
		private string _storage_id;
		private string _created;
		/// <summary>
		/// An unset CREATE_TIME reads as DateTime.MinValue.
		/// </summary>
		private DateTime _create_time;
		private string _is_lock;
		private string _lock_msg;
		private string _note;
		
		
		/// <summary>
		/// 内码
		/// </summary>
		public Guid ID
		{
			set{ _id=value;}
			get{return _id;}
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
		/// 类型[1-入库 2-出库]
		/// </summary>
		public string TYPE
		{
			// TYPE and FLOW_TYPE_ID store the codes from their summaries as strings. Nothing here
			// rejects other values or checks that the two agree.
			set{ _type=value;}
			get{return _type;}
		}
		/// <summary>
		/// 流水类型[1-采购 2-生产 3-放弃 4-录入 5-加工 6-退货 7-其他].
		/// </summary>
		public string FLOW_TYPE_ID
		{
			set{ _flow_type_id=value;}
			get{return _flow_type_id;}
		}
		/// <summary>
		/// 流水单ID.
		/// </summary>
		public string FLOW_ID
		{
			set{ _flow_id=value;}
			get{return _flow_id;}
		}
		/// <summary>
		/// 流水单号#对方单位.
		/// </summary>
		public string FLOW_NAME
		{
			set{ _flow_name=value;}
			get{return _flow_name;}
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
		/// 操作时间
		/// </summary>
		public DateTime CREATE_TIME
		{
			set{ _create_time=value;}
			get{return _create_time;}
		}
		/// <summary>
		/// 是否已生成凭证
		/// </summary>
		public string IS_LOCK
		{
			// IS_LOCK is a string, not a bool, so callers must agree on the text that means
			// locked.
			set{ _is_lock=value;}
			get{return _is_lock;}
		}
		/// <summary>
		/// 单据锁定消息
		/// </summary>
		public string LOCK_MSG
		{
			set{ _lock_msg=value;}
			get{return _lock_msg;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string NOTE
		{
			set{ _note=value;}
			get{return _note;}
		}
		#endregion Model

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

    }
}
