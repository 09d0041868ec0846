/*
 * Summary row of a purchase sheet: a long id, sheet number, branch, status text, operator name and
 * an operation date string.
 */
namespace MellaFen.WebApi.Client.Common.Models
{
	public class PurchaseSheet
	{
		public long Id
		{
			get;
			set;
		}

		public string SheetNo
		{
			get;
			set;
		}

		public string BranchName
		{
			get;
			set;
		}

		public string Status
		{
			get;
			set;
		}

		public string OperName
		{
			get;
			set;
		}

		public string OperDate
		{
			get;
			set;
		}
	}
}
