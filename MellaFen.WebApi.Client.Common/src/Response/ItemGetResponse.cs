using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 商品详细信息返回响应类
    /// </summary>
    /// <remarks>2016-04-20 商品档案信息优化</remarks>
    public class ItemGetResponse : ApiResponse
    {
        /// <summary>
        /// 商品信息
        /// </summary>
        public ItemSaleInfo Item { get; set; }

        /// <summary>
        /// 库存数量
        /// </summary>
        public decimal StockQty { get; set; }
    }
}
