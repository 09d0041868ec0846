namespace MellaFen.WebApi.Client.Common.Models.TDTool
{
	/// <summary>
	/// Scale import plan header; SheetNoFormat is derived from SheetNo for display.
	/// </summary>
	public class TDTransferScaleImportSheet
	{
		/// <summary>
		/// Id
		/// </summary>
		public long Id { get; set; }
		/// <summary>
		/// 单据编码
		/// </summary>
		public string SheetNo { get; set; }
		/// <summary>
		/// Computed on every read, so changing SheetNo changes this value too.
		/// </summary>
		public string SheetNoFormat => GetSheetNoFormat(this.SheetNo);
		/// <summary>
		/// 方案名称
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// 状态
		/// </summary>
		public int Status { get; set; }
		/// <summary>
		/// 开始日期
		/// </summary>
		public string BeginDate { get; set; }
		/// <summary>
		/// 结束日期
		/// </summary>
		public string EndDate { get; set; }
		/// <summary>
		/// 操作人Id
		/// </summary>
		public long? OperId { get; set; }
		/// <summary>
		/// 操作人姓名
		/// </summary>
		public string OperName { get; set; }
		/// <summary>
		/// 操作日期
		/// </summary>
		public string OperDate { get; set; }

        /// <summary>
        /// Splits a 16-character number as 2-4-6-4, for example "AB1234567890WXYZ" becomes
        /// "AB-1234-567890-WXYZ"; any other length, null or empty is returned unchanged.
        /// </summary>
        private string GetSheetNoFormat(string currentSheetNo)
        {
            if (!string.IsNullOrEmpty(currentSheetNo) && currentSheetNo.Length == 16)
            {
                return currentSheetNo.Substring(0, 2) + "-" + currentSheetNo.Substring(2, 4) + "-" + currentSheetNo.Substring(6, 6) + "-" + currentSheetNo.Substring(12);
            }
            return currentSheetNo;
        }
    }
}
