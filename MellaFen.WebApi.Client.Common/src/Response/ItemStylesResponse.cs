/*
 * Extends ApiResponse with an ItemStyles list and a long Timestamp returned alongside it.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class ItemStylesResponse : ApiResponse
    {
        public List<ItemStyles> ItemStyles { get; set; }
        // 版本用于增量获取
        public long Timestamp { get; set; }
    }
}
