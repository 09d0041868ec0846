namespace MellaFen.WebApi.Client.Common.Models.TDTool
{
	/// <summary>
	/// Remaining uses and expiry of a paid add-on for one tenant.
	/// </summary>
	public class TDTValueAddedProductUseTime
	{
		/// <summary>
		/// 商户Id
		/// </summary>
		public long TenantId { get; set; }
		/// <summary>
		/// 商品Id
		/// </summary>
		public long ProductId { get; set; }
		/// <summary>
		/// 商品代码
		/// </summary>
		public string ProductCode { get; set; }
		/// <summary>
		/// 商品使用次数
		/// </summary>
		public int Times { get; set; }
		/// <summary>
		/// 购买失效日期
		/// </summary>
		public string EffectiveEndDate { get; set; }
	}
}
