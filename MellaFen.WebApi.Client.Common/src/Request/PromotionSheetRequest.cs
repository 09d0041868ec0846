/*
 * Paged promotion-sheet query on top of ApiRequest: page number, page size and a sheet number.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
	public class PromotionSheetRequest : ApiRequest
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
