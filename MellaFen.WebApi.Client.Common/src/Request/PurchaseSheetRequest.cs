/*
 * Paged purchase-sheet query with page number, page size and sheet number, the same shape as
 * PromotionSheetRequest.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
	public class PurchaseSheetRequest : ApiRequest
	{
		public int PageNumber
		{
			get;
			set;
		}

		public int PageSize
		{
			get;
			set;
		}

		public string SheetNo
		{
			get;
			set;
		}
	}
}
