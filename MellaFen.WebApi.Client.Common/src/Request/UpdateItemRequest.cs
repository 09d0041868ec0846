using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 商品修改请求
    /// </summary>
    public class UpdateItemRequest : ApiRequest
    {
        /// <summary>
        /// 商品信息
        /// </summary>
        public Item Item { get; set; }
    }
}
