namespace MellaFen.WebApi.Client.Common.Models.PrintLable
{
	/// <summary>
	/// Purchase sheet row listed for label printing; Status and OperDate are kept as display
	/// strings.
	/// </summary>
	public class PurchaseSheet
	{
		/// <summary>
		/// Numeric key, unlike PromotionSheet whose Id is a string.
		/// </summary>
		public long Id { get; set; }
		/// <summary>
		/// 单据号
		/// </summary>
		public string SheetNo { get; set; }
		/// <summary>
		/// 门店名称
		/// </summary>
		public string BranchName { get; set; }
		/// <summary>
		/// 状态
		/// </summary>
		public string Status { get; set; }
		/// <summary>
		/// 操作人
		/// </summary>
		public string OperName { get; set; }
		/// <summary>
		/// 操作日期
		/// </summary>
		public string OperDate { get; set; }
	}
}
