namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 商品列表请求 按条件分页查询商品
    /// </summary>
    public class QueryItemListRequest : ApiRequest
    {
        /// <summary>
        /// Defaults to page 0 with a page size of one, so a caller that sets nothing asks for a
        /// single row.
        /// </summary>
        public QueryItemListRequest()
        {
            // Pages start at 0 here, while QueryChainSheetListRequest starts at 1.
            PageIndex = 0;
            PageSize = 1;
        }

        /// <summary>
        /// 页码
        /// </summary>
        public int PageIndex { get; set; }
        /// <summary>
        /// 页码显示行数
        /// </summary>
        public int PageSize { get; set; }
        /// <summary>
        /// 过滤关键字 (商品条码、商品名称、编号)
        /// </summary>
        public string Filter { get; set; }
        /// <summary>
        /// 分类编号
        /// </summary>
        public long CategoryId { get; set; }
        /// <summary>
        /// 品牌编号
        /// </summary>
        public long BrandId { get; set; }
        /// <summary>
        /// 商品状态 停用 启用
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 商品计量类型 定量 计重
        /// </summary>
        public string MeasureFlag { get; set; }

        /// <summary>
        /// 销售类型  0销售 1非销售
        /// </summary>
        public string SaleType { get; set; }
    }
}
