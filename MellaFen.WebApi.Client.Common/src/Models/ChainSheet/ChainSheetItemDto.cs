/*
 * Pairs an item id with a price and a stock quantity.
 */
namespace MellaFen.WebApi.Client.Common.Models.ChainSheet
{
	public class ChainSheetItemDto
	{
		public long ItemId
		{
			get;
			set;
		}

		public decimal Price
		{
			get;
			set;
		}

		public decimal StockQty
		{
			get;
			set;
		}
	}
}
