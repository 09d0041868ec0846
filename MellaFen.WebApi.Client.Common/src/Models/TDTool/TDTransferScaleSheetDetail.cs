namespace MellaFen.WebApi.Client.Common.Models.TDTool
{
	/// <summary>
	/// Plan line; SheetId links it to its header and DetailSheetId is its own key.
	/// </summary>
	public class TDTransferScaleSheetDetail
	{
		/// <summary>
		/// 商品ID
		/// </summary>
		public long ItemId { get; set; }
		/// <summary>
		/// 商品编号
		/// </summary>
		public string ItemCode { get; set; }
		/// <summary>
		/// 商品名称
		/// </summary>
		public string ItemName { get; set; }
		/// <summary>
		/// 价格
		/// </summary>
		public decimal Price { get; set; }
		/// <summary>
		/// 图片地址
		/// </summary>
		public string ImagePath { get; set; }
		/// <summary>
		/// 所属转秤方案主表ID
		/// </summary>
		public long SheetId { get; set; }
		/// <summary>
		/// 转秤方案明细主键
		/// </summary>
		public long DetailSheetId { get; set; }
	}
}
