using MellaFen.WebApi.Client.Common.Models.TDTool;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 查询商品返回数据
    /// </summary>
    public class TDTQueryItemResponse : Response.ApiResponse
    {
        /// <summary>
        /// 商品信息
        /// </summary>
        public List<TDTItem> ItemData { get; set; }
    }
}
