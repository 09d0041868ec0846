/*
 * Stock-sheet search with page index and size, sheet number, start and end date strings, status,
 * sheet type, vendor, branch and worker ids, and an IsPO flag.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
	public class StockSheetsRequest : ApiRequest
	{
		public int PageIndex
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

		public string Status
		{
			get;
			set;
		}

		public string SheetType
		{
			get;
			set;
		}

		/// <summary>
		/// VendorId, BranchId and WorkerId are nullable, so null stays distinct from an id of 0.
		/// </summary>
		public long? VendorId
		{
			get;
			set;
		}

		public long? BranchId
		{
			get;
			set;
		}

		public long? WorkerId
		{
			get;
			set;
		}

		public bool IsPO
		{
			get;
			set;
		}
	}
}
