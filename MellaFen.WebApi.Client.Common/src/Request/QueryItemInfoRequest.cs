namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 商品明细请求
    /// </summary>
    public class QueryItemInfoRequest : ApiRequest
    {
        /// <summary>
        /// 商品ID
        /// </summary>
        public long ItemId { get; set; }
    }
}
