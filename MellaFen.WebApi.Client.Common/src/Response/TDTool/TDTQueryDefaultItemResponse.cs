using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    /// <summary>
    /// 智单推分类设置查询响应正文
    /// </summary>
    public class TDTQueryDefaultItemResponse : ApiResponse
    {
        /// <summary>
        /// 品类实体表
        /// </summary>
        public Item Item { get; set; }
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
