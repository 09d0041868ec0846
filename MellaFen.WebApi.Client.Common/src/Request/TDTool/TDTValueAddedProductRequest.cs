/*
 * Filters the value-added product list by product type and code.
 */
namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 5.8.11.6	查增值服务商品列表
    /// </summary>
    public class TDTValueAddedProductRequest : TDBaseRequest
    {
        public int ProductType { get; set; }
        /// <summary>
        /// The product code filter.
        /// </summary>
        public string ProductCode { get; set; }
    }
}
