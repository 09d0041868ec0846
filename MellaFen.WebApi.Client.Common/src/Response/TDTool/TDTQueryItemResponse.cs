/*
 * Item query response returning the matched items as TDTItem entries in ItemData.
 */
using MellaFen.WebApi.Client.Common.Models.TDTool;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    /// <summary>
    /// 极简工具查询商品列表响应
    /// </summary>
    public class TDTQueryItemResponse : ApiResponse
    {
        public List<TDTItem> ItemData { get; set; }
    }
}
