/*
 * Carries a list of stock-check sheet Ids, with no route override.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request
{
	public class DeleteStockCheckRquest : ApiRequest
	{
		/// <summary>
		/// 盘点单据ID
		/// </summary>
		public List<long> SheetIds { get; set; }
	}
}
