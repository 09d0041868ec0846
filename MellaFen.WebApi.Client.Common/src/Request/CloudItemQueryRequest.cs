namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    ///  云端商品查询
    /// </summary>
    public class CloudItemQueryRequest : ApiRequest
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 售价
        /// </summary>
        public decimal SalePrice { get; set; }
        /// <summary>
        /// 请求API
        /// </summary>
        public override string GetApiName()
        {
            // Looks up a goods item in the cloud by ItemCode and SalePrice.
            return "client/clientitems/clouditemquery";
        }
    }
}
