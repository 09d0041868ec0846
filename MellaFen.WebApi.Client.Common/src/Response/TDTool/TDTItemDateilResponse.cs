using MellaFen.WebApi.Client.Common.Models.TDTool;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    /// <summary>
    /// 商品详情
    /// </summary>
    public class TDTItemDateilResponse : ApiResponse
    {
        /// <summary>
        /// 商品详情
        /// </summary>
        public TDTItem ItemData { get; set; }
    }
}
