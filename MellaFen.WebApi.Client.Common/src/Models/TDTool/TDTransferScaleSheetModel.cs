/*
 * Pairs one transfer-scale sheet header with its detail lines; the detail list starts as an empty
 * list, so lines can be added at once.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Models.TDTool
{
	public class TDTransferScaleSheetModel
	{
		/// <summary>
		/// 转秤方案主表
		/// </summary>
		public TDTransferScaleSheet TDTransferScaleSheet { get; set; }
		/// <summary>
		/// 转秤方案明细列表
		/// </summary>
		public List<TDTransferScaleSheetDetail> TDTransferScaleSheetDetail { get; set; } = new List<TDTransferScaleSheetDetail>();
	}
}
