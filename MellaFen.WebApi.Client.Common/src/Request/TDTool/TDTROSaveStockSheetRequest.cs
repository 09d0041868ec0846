using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 商品报损单保存
    /// </summary>
    public class TDTROSaveStockSheetRequest: TDBaseRequest
    {
        /// <summary>
        /// 基本信息
        /// </summary>
        public StockSheet Master { get; set; }

        /// <summary>
        /// 新增商品
        /// </summary>
        public List<StockSheetDetail> AddedItems { get; set; }

        /// <summary>
        /// 修改的商品
        /// </summary>
        public List<StockSheetDetail> ModifiedItems { get; set; }

        /// <summary>
        /// 删除的商品
        /// </summary>
        public List<StockSheetDetail> DeletedItems { get; set; }
    }
}
