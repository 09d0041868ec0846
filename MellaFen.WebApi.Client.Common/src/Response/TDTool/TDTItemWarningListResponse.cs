using System;
using System.Collections.Generic;

using MellaFen.WebApi.Client.Common.Models.TDTool;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    /// <summary>
    /// 极简工具积压商品预警列表响应
    /// </summary>
    public class TDTItemWarningListResponse : ApiResponse
    {
        /// <summary>
        /// One page of warning items, plus ItemIdList with the ids of all matches.
        /// </summary>
        public List<ItemWarningInfo> ItemWarningInfoList { get; set; }
        public int TotalCount { get; set; }//总数量
        public List<long> ItemIdList { get; set; }  //所有商品ID集合

    }
    /// <summary>
    /// 商品返回信息
    /// </summary>
    public class ItemWarningInfo
    {
        /// <summary>
        /// 商品Id
        /// </summary>
        public long ItemId { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 商品图片
        /// </summary>
        public string ImagePath { get; set; }
        /// <summary>
        /// 商品零售价
        /// </summary>
        public decimal SalePrice { get; set; }
        /// <summary>
        /// 商品库存
        /// </summary>
        public decimal StockQty { get; set; }
        
        /// <summary>
        /// 商品创建到现在的时间
        /// </summary>
        public int CreateDays { get; set; }
        
        /// <summary>
        /// 商品创建时间
        /// </summary>
        public DateTime? CreateTime { get; set; }
    }
}
