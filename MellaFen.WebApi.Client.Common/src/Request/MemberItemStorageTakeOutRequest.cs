/*
 * Adds a branch Id and a decimal CurrentTakeOutQty to the member and item pair, sent to
 * client/clientmember/memberitemstoragetakeout.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
	public class MemberItemStorageTakeOutRequest : ApiRequest
	{
		public long MemberId { get; set; }
		public long ItemId { get; set; }

		public long BranchId { get; set; }

		public decimal CurrentTakeOutQty { get; set; }

		/// <summary> 
		/// 请求API 
		/// </summary> 
		public override string GetApiName()
		{
			return "client/clientmember/memberitemstoragetakeout";
		}
	}
}
