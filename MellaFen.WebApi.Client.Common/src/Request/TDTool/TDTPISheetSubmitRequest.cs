using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// PI盘点单提交请求
    /// </summary>
    public class TDTPISheetSubmitRequest : TDBaseRequest
    {
        /// <summary>
        /// 单据号
        /// </summary>
        public string VoucherNo { get; set; }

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
