/*
 * Returns a saved stock sheet's master record and detail lines; RefreshFlag stays false unless it
 * is set.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class StockSheetSaveResponse : ApiResponse
    {
        public StockSheet Master { get; set; }

        public List<StockSheetDetail> Detail { get; set; }

        /// <summary>
        /// 刷新成本价--引入该字段
        /// </summary>
        public bool RefreshFlag { get; set; } 
    }
}
