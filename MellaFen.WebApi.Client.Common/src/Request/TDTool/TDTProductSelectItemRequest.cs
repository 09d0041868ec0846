using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 商品选择列表
    /// 搜索框组件-搜索商品
    /// </summary>
    public class TDTProductSelectItemRequest : TDBasePagerRequest
    {
        /// <summary>
        /// Sent as given, with no default.
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// 查询类别
        /// </summary>
        public List<long> CategoryIds { get; set; } = new List<long>();

        /// <summary>
        /// 查询品牌
        /// </summary>
        public List<long> BrandIds { get; set; } = new List<long>();

        /// <summary>
        /// 查询字符串
        /// </summary>
        public string Query { get; set; } = string.Empty;

        /// <summary>
        /// 用于过滤已选择的Id
        /// </summary>
        public List<long> ItemIds { get; set; }

        /// <summary>
        /// 门店Id
        /// </summary>
        public long SelectBranchId { get; set; }


        /// <summary>
        /// 门店所属供应商Id
        /// </summary>
        public long SelectTenantId { get; set; }


        /// <summary>
        /// 供应商Id
        /// </summary>
        public long VendorId { get; set; }

        /// <summary>
        /// 库存ID
        /// </summary>
        public string TransNo { get; set; }
    }
}
