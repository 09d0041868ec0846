namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 选择商品接口请求处理类
    /// </summary>
    public class ItemsRequest : ApiRequest
    {
        /// <summary>
        /// 当前页数
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        /// 每页显示数量
        /// </summary>
        public int PageSize { get; set; }


        /// <summary>
        /// 商品ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 助记符
        /// </summary>
        public string Mnemonic { get; set; }

        /// <summary>
        /// 商品类别ID
        /// </summary>
        public long? CategoryId { get; set; }

        /// <summary>
        /// 商品品牌ID
        /// </summary>
        public long? BrandId { get; set; }

        /// <summary>
        /// 是否积分
        /// </summary>
        public string IsScore { get; set; }

        /// <summary>
        /// 保质天数
        /// </summary>
        public long? ValidityDays { get; set; }

        /// <summary>
        /// 商品状态
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 计量方式。传入传出单位用，有1为计算单位，2为大包装单位；传出为空
        /// </summary>
        public string MeasureFlag { get; set; }
        /// <summary>
        /// 出售类型（1出售 2赠送）
        /// </summary>
        public string SaleTypes { get; set; }

    }
}
