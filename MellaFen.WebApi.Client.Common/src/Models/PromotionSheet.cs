/*
 * Summary row of a promotion sheet: id, branch, order number and state, bill date, from and to
 * dates, creator, subject and promotion mode, all as strings.
 */
namespace MellaFen.WebApi.Client.Common.Models
{
	public class PromotionSheet
	{
		/// <summary>
		/// Id is a string here, while the other sheet models in this namespace use a long.
		/// </summary>
		public string Id
		{
			get;
			set;
		}

		public string BranchName
		{
			get;
			set;
		}

		public string OrderNo
		{
			get;
			set;
		}

		public string OrderState
		{
			get;
			set;
		}

		public string BillDate
		{
			get;
			set;
		}

		public string FromDate
		{
			get;
			set;
		}

		public string ToDate
		{
			get;
			set;
		}

		public string CreatorName
		{
			get;
			set;
		}

		public string Subject
		{
			get;
			set;
		}

		public string PromotionMode
		{
			get;
			set;
		}
	}
}
