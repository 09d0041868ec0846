using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 单个库存单据数据返回响应类
    /// </summary>
    public class StockSheetResponse : ApiResponse
    {
        /// <summary>
        /// 单据主表数据
        /// </summary>
        public StockSheet Master { get; set; }
        /// <summary>
        /// 单据明细条数
        /// </summary>
        public int ItemCount { get; set; }
        /// <summary>
        /// 单据明细
        /// </summary>
        public List<StockSheetDetail> Items { get; set; }
    }
    
}
