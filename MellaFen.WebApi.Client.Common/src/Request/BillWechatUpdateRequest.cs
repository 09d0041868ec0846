/*
 * Sends a Query string with a branch Id and current status; GetApiName returns the
 * client/clientbill/billwechatupdate route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
	public class BillWechatUpdateRequest:ApiRequest
	{
		/// <summary> 
		/// 查询HQL语句 
		/// </summary> 
		public string Query { get; set; }

		public long BranchId { get; set; }

		public int CurrentStatus { get; set; }


		/// <summary>
		/// 请求API
		/// </summary>
		public override string GetApiName()
		{
			return "client/clientbill/billwechatupdate";
		}
	}
}
