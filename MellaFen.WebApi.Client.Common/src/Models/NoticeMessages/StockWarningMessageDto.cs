/*
 * Carries one item's code, name, unit and stock quantity for a stock-warning notice.
 */
namespace MellaFen.WebApi.Client.Common.Models.NoticeMessages
{
	public class StockWarningMessageDto
	{
		public string ItemCode { get; set; }

		public string ItemName { get; set; }

		public string UnitName { get; set; }

		public decimal StockQty { get; set; }
	}
}
