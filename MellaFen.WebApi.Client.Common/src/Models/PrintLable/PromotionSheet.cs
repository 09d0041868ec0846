namespace MellaFen.WebApi.Client.Common.Models.PrintLable
{
	/// <summary>
	/// Promotion sheet row listed for label printing; every field, the Id included, is kept as a
	/// string.
	/// </summary>
	public class PromotionSheet
	{
		public string Id { get; set; }
		/// <summary>
		/// 门店名称
		/// </summary>
		public string BranchName { get; set; }
		/// <summary>
		/// 单据号
		/// </summary>
		public string OrderNo { get; set; }
		/// <summary>
		/// 状态
		/// </summary>
		public string OrderState { get; set; }
		/// <summary>
		/// 单据日期
		/// </summary>
		public string BillDate { get; set; }
		/// <summary>
		/// 方案开始日期
		/// </summary>
		public string FromDate { get; set; }
		/// <summary>
		/// 方案结束日期
		/// </summary>
		public string ToDate { get; set; }
		/// <summary>
		/// 操作人
		/// </summary>
		public string CreatorName { get; set; }
		/// <summary>
		/// No doc comment; it is kept as free text.
		/// </summary>
		public string Subject { get; set; }
		/// <summary>
		/// 活动方式
		/// </summary>
		public string PromotionMode { get; set; }
	}
}
