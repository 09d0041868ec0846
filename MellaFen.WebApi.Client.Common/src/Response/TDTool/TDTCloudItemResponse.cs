using MellaFen.WebApi.Client.Common.Models;
using MellaFen.WebApi.Client.Common.Models.TDTool;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    /// <summary>
    /// ItemData starts as an empty object, so reading it never throws on null even when the body
    /// omits it. Its own members can still be null.
    /// </summary>
    public class TDTCloudItemResponse : ApiResponse
    {
        /// <summary>
        /// 云端商品数据
        /// </summary>
        public TDTCloudItem ItemData { get; set; } = new TDTCloudItem();
    }
    /// <summary>
    /// One item looked up in the cloud catalog, together with its category, brand and vendor. Any
    /// of these may be absent from the body and stay null.
    /// </summary>
    public class TDTCloudItem
    {
        /// <summary>
        /// 条码类型
        /// </summary>
        public string ItemType { get; set; }
        /// <summary>
        /// 商品
        /// </summary>
        public TDTItem Item { get; set; }
        /// <summary>
        /// 商品分类
        /// </summary>
        public Category Category { get; set; }
        /// <summary>
        /// 商品子分类
        /// </summary>
        public Brand Brand { get; set; }
        /// <summary>
        /// 供应商
        /// </summary>
        public Vendor Vendor { get; set; }
    }
}
