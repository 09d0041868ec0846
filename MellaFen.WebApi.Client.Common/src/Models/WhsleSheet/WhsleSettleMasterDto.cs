namespace MellaFen.WebApi.Client.Common.Models.WhsleSheet
{
	/// <summary>
	/// Wholesale settlement header; the date is kept as a string, so callers parse it themselves.
	/// </summary>
	public class WhsleSettleMasterDto
	{
		/// <summary>
		/// Record key; it defaults to 0 when the JSON does not supply it.
		/// </summary>
		public long Id { get; set; }
		/// <summary>
		/// 单号
		/// </summary>
		public string SheetNo { get; set; }
		/// <summary>
		/// 单据日期
		/// </summary>
		public string OperDate { get; set; }
		/// <summary>
		/// 制单人ID
		/// </summary>
		public string OperatorCode { get; set; }
		/// <summary>
		/// 制单人
		/// </summary>
		public string OperatorName { get; set; }
		/// <summary>
		/// 店名
		/// </summary>
		public string BranchName { get; set; }
		/// <summary>
		/// 付款金额
		/// </summary>
		public decimal Amount { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public string Memo { get; set; }
	}
}
