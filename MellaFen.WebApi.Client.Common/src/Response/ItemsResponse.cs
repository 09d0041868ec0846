/*
 * Item list result; Count and Items are set separately, so nothing here keeps Count equal to
 * Items.Count.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class ItemsResponse : ApiResponse
    {
        /// <summary>
        /// 上传返回Id;
        /// </summary>
        public int Total { get; set; } // must返回字段


        /// <summary>
        /// 记录数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 商品信息列表
        /// </summary>
        public List<Item> Items { get; set; }

        /// <summary>
        /// Timestamp and IsAdd carry no documentation; they default to 0 and false when unset.
        /// </summary>
        public long Timestamp { get; set; } 

        public bool IsAdd { get; set; }

        
    }
}
