using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 查询商品库存请求的方法
    /// </summary>
    public class QueryItemStockRequest : TDBasePagerRequest
    {
        /// <summary>
        /// 输入查询字符串
        /// </summary>
        public string Search { get; set; }
        
        /// <summary>
        /// 品类IDs
        /// </summary>
        public List<long> CategoryIds { get; set; } = new List<long>();

        /// <summary>
        /// 品牌IDs
        /// </summary>
        public List<long> BrandIds { get; set; } = new List<long>();

        /// <summary>
        /// 根据入参条件返回当前商品的库存信息 
        /// </summary>
        public long ItemId { get; set; }
    }
}
