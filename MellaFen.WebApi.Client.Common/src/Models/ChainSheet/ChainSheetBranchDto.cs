/*
 * Plain data holder for one branch record: numeric id, code, name, delivery type text and an IsZb
 * flag.
 */
namespace MellaFen.WebApi.Client.Common.Models.ChainSheet
{
	public class ChainSheetBranchDto
	{
		public long BranchId
		{
			get;
			set;
		}

		public string BranchCode
		{
			get;
			set;
		}

		public string BranchName
		{
			get;
			set;
		}

		public string DeliveryType
		{
			get;
			set;
		}

		public bool IsZb
		{
			get;
			set;
		}
	}
}
