namespace MellaFen.WebApi.Client.Common.Request
{
	/// <summary>
	/// 查询批次检查单
	/// </summary>
	public class QueryBatchNoRequest : ApiRequest
	{ 
		/// <summary>
		/// 单号
		/// </summary> 
		public string SheetNo
		{
			// Optional sheet number filter.
			get; set;
		}
		/// <summary>
		/// 开始时间
		/// </summary>
		public string BeginDate
		{
			// Dates are passed as strings; the caller sets the format.
			get;
			set;
		}
		/// <summary>
		/// 结束时间
		/// </summary>
		public string EndDate
		{
			get;
			set;
		}
		/// <summary>
		/// 需要检查的范围 1.全部商品 2.指定类别 3.指定单品
		/// </summary>
		public string CheckRange { get; set; }

		/// <summary>
		/// 状态
		/// </summary>
		public string Status { get; set; }
		/// <summary>
		/// 操作人Id
		/// </summary>
		public long OperId { get; set; }
		/// <summary>
		/// 审核人Id
		/// </summary>
		public long ApproverId { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public string Memo { get; set; }
	}
}
