using MellaFen.WebApi.Client.Common.Models.TDTool;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 5.5.1.2	添加商品
    /// </summary>
    public class TDTSaveItemRequest : TDBaseRequest
    {
        /// <summary>
        /// 基本信息
        /// </summary>
        public TDTItem Item { get; set; }
    }
}
