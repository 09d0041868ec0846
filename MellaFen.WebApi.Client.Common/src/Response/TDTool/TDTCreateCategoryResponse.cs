using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    /// <summary>
    /// 新增商品分类
    /// </summary>
    public class TDTCreateCategoryResponse : ApiResponse
    {
        /// <summary>
        /// 分类实体
        /// </summary>
        public Category Category { get; set; }
    }
}
