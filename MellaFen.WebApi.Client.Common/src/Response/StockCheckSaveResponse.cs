using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 库存核查更新的返回响应类
    /// </summary>
    public class StockCheckSaveResponse : ApiResponse
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        public long SheetId { get; set; }
        /// <summary>
        /// 单据号码
        /// </summary>
        public string SheetNo { get; set; }
        /// <summary>
        /// 操作日期
        /// </summary>
        public string OperDate { get; set; }
        /// <summary>
        /// 已更新的商品个数
        /// </summary>
        public int ModifiedCount { get; set; }

        /// <summary>
        /// Detail lines echoed back with the saved check sheet.
        /// </summary>
        public List<StockCheckDetailDto> Detail { get; set; }
    }
}
