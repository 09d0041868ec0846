namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// Requests an automatically generated goods code within a branch category.
    /// </summary>
    public class QueryItemAutoCodeRequest : ApiRequest
    {
        /// <summary>
        /// 门店分类编号
        /// </summary>
        public string CategoryCode { get; set; }

        /// <summary>
        /// 计量标识
        /// </summary>
        public char MeasureFlag { get; set; }

        /// <summary>
        /// 商品类型 会员卡-MemberCardItem 普通商品(默认)-Item
        /// </summary>
        public string Type { get; set; }
    }
}
