using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 5.1.1.2	保存盘点单
    /// </summary>
    public class TDTSaveStockSheetRequest : TDBaseRequest
    {
        /// <summary>
        ///盘点单 基本信息
        /// </summary>
        public StockCheckDto Master { get; set; }

        /// <summary>
        /// 新增商品
        /// </summary>
        public List<StockCheckDetailDto> AddedItems { get; set; }

        /// <summary>
        /// 修改的商品
        /// </summary>
        public List<StockCheckDetailDto> ModifiedItems { get; set; }

        /// <summary>
        /// 删除的商品
        /// </summary>
        public List<StockCheckDetailDto> DeletedItems { get; set; }

    }
}
