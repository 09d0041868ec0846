namespace MellaFen.WebApi.Client.Common.Models.TDTool
{
	/// <summary>
	/// Scale transfer plan header; IsClearingScale is nullable, so null means not specified.
	/// </summary>
	public class TDTransferScaleSheet
	{
		/// <summary>
		/// Id
		/// </summary>
		public long Id { get; set; }
		/// <summary>
		/// 转秤方案号
		/// </summary>
		public string SheetNo { get; set; }
		/// <summary>
		/// Uses the same 2-4-6-4 split as the import sheet; only 16-character numbers are
		/// reformatted.
		/// </summary>
		public string SheetNoFormat => GetSheetNoFormat(this.SheetNo);

		/// <summary>
		/// 状态
		/// </summary>
		public int Status { get; set; }
		/// <summary>
		/// 操作人Id
		/// </summary>
		public long? OperId { get; set; }
		/// <summary>
		/// 操作
		/// </summary>
		public string OperName { get; set; }
		/// <summary>
		/// 操作日期
		/// </summary>
		public string OperDate { get; set; }
		/// <summary>
		/// 生效日期
		/// </summary>
		public string EffectiveDate { get; set; }
		/// <summary>
		/// 门店Id
		/// </summary>
		public long BranchId { get; set; }
		/// <summary>
		/// 转秤方案类型
		/// </summary>
		public string SheetType { get; set; }

        ///<summary>
        /// 是否清单秤上数据
        ///</summary>
        public bool? IsClearingScale { get; set; }

        /// <summary>
        /// Kept identical to the import sheet formatter so both show numbers the same way.
        /// </summary>
        private string GetSheetNoFormat(string currentSheetNo)
		{
			if (!string.IsNullOrEmpty(currentSheetNo)&& currentSheetNo.Length==16)
			{
				return currentSheetNo.Substring(0, 2) + "-" + currentSheetNo.Substring(2, 4) + "-" + currentSheetNo.Substring(6, 6) + "-" + currentSheetNo.Substring(12);
			}
			return currentSheetNo;
		}

	}
}
