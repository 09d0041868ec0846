using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 商品单个查询的返回响应类
    /// </summary>
    public class ItemSingleGetResponse : ApiResponse
    {
        /// <summary>
        /// 商品信息
        /// </summary>
        public Item Item { get; set; }
        /// <summary>
        /// 商品类别（查询以商品类型为条件时）
        /// </summary>
        public Category Category { get; set; }
        /// <summary>
        /// 商品品牌（查询以商品类型为条件时）
        /// </summary>
        public Brand Brand { get; set; }
        /// <summary>
        /// 商品供应商（查询以商品类型为条件时）
        /// </summary>
        public Vendor Vendor { get; set; }
    }
}
