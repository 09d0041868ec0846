namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
	/// <summary>
	/// 删除调价单
	/// </summary>
	public class TDTDeleteItemPriceAdjustRequest : TDBaseRequest
	{
		/// <summary>
		/// 调价单Id
		/// </summary>
		public long? Id { set; get; }
	}
}
