/*
 * Carries the sheet header plus separate added, modified and removed detail lists, all of the same
 * StockAdjustSheetDetailDto type.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// No GetApiName override, so the route comes from ApiRequest; any list left unset stays null.
    /// </summary>
    public class SaveStockAdjustRequest : ApiRequest
    {
        /// <summary>
        /// 单据主表信息
        /// </summary>
        public StockAdjustSheetDto Master { get; set; }

        /// <summary>
        /// 添加的商品列表
        /// </summary>
        public List<StockAdjustSheetDetailDto> AddedItems { get; set; }
        /// <summary>
        /// 修改的商品列表
        /// </summary>
        public List<StockAdjustSheetDetailDto> ModifiedItems { get; set; }
        /// <summary>
        /// 移除的商品列表
        /// </summary>
        public List<StockAdjustSheetDetailDto> RemovedItems { get; set; }
    }
}
