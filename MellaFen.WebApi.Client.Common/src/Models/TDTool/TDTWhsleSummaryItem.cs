namespace MellaFen.WebApi.Client.Common.Models.TDTool
{
	/// <summary>
	/// Sales total for one customer within the summary.
	/// </summary>
	public class TDTWhsleSummaryItem
	{
		/// <summary>
		/// 客户
		/// </summary>
		public string CustomerName { get; set; }
		/// <summary>
		/// 销售总额
		/// </summary>
		public decimal Amount { get; set; }
	}
}
