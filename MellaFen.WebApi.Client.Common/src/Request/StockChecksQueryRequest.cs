/*
 * Stock-check search filters: page number, sheet number, start and end dates as strings, operator,
 * check type, amount range and status. Unlike the other paged requests here, it has no page size.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
	public class StockChecksQueryRequest : ApiRequest
	{
		public int PageNumber
		{
			get;
			set;
		}

		public string SheetNo
		{
			get;
			set;
		}

		public string StartDate
		{
			get;
			set;
		}

		public string EndDate
		{
			get;
			set;
		}

		/// <summary>
		/// OperId, MinAmount and MaxAmount are nullable, so an unset filter stays distinct from 0.
		/// </summary>
		public long? OperId
		{
			get;
			set;
		}

		public string CheckType
		{
			get;
			set;
		}

		public decimal? MinAmount
		{
			get;
			set;
		}

		public decimal? MaxAmount
		{
			get;
			set;
		}

		public string Status
		{
			get;
			set;
		}
	}
}
