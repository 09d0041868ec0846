/*
 * Identifies a value-added product by Id and code for a usage-time query.
 */
using MellaFen.WebApi.Client.Common.Request.TDTool;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 5.8.11.9	查增值服务使用时间
    /// </summary>
    public class TDTValueAddedProductUseTimeRequest : TDBaseRequest
    {
        public long ProductId { get; set; }
        /// <summary>
        /// Sent alongside ProductId.
        /// </summary>
        public string ProductCode { get; set; }
    }
}
