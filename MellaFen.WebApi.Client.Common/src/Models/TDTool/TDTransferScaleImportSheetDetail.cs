namespace MellaFen.WebApi.Client.Common.Models.TDTool
{
	/// <summary>
	/// Import line; Price is nullable, so a line may carry no price.
	/// </summary>
	public class TDTransferScaleImportSheetDetail
	{
		/// <summary>
		/// 商品Id
		/// </summary>
		public long ItemId { get; set; }
		/// <summary>
		/// 商品名称
		/// </summary>
		public string ItemName { get; set; }
		/// <summary>
		/// 商品编码
		/// </summary>
		public string ItemCode { get; set; }
		/// <summary>
		/// 价格
		/// </summary>
		public decimal? Price { get; set; }
		/// <summary>
		/// 图片地址
		/// </summary>
		public string ImagePath { get; set; }
	}
}
