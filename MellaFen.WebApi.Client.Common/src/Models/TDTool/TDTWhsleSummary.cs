using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Models.TDTool
{
	/// <summary>
	/// Wholesale summary; Details starts as an empty list so callers can add without a null check.
	/// </summary>
	public class TDTWhsleSummary
	{
		/// <summary>
		/// 总金额
		/// </summary>
		public decimal Amount { get; set; }
		/// <summary>
		/// 利润
		/// </summary>
		public decimal ProfitAmount { get; set; }


		/// <summary>
		/// 明细信息
		/// </summary>
		public List<TDTWhsleSummaryItem> Details { get; set; } = new List<TDTWhsleSummaryItem>();
	}
}
