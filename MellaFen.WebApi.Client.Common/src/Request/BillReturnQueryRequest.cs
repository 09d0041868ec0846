namespace MellaFen.WebApi.Client.Common.Request
{
	/// <summary>
	/// 验证是否可以退货
	/// </summary>
	public class BillReturnQueryRequest : ApiRequest
	{
		/// <summary>
		/// 原小票号
		/// </summary>
		public string BillNo { get; set; }

		/// <summary>
		/// 操作环境限制
		/// </summary>
		public BillInfoQueryLimit QueryLimit { get; set; }
		/// <summary>
		/// 请求API
		/// </summary>
		public override string GetApiName()
		{
			// Checks whether the receipt in BillNo may be returned, within QueryLimit.
			return "client/clientbill/returnquery";
		}
	}
}
