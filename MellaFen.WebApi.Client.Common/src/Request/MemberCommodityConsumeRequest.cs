namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 会员商品消费查询请求类
    /// </summary>
    public class MemberCommodityConsumeRequest : ApiRequest
    {
        /// <summary>
        /// Route for member item spending; the dates are sent as strings.
        /// </summary>
        public override string GetApiName()
        {
            return "client/clientmember/MemberConsumptionDetailQuery";
        }


        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CardNo { get; set; }

        /// <summary>
        /// 查询开始日期
        /// </summary>
        public string BeginDate { get; set; }

        /// <summary>
        /// 查询结束日期
        /// </summary>
        public string EndDate { get; set; }

    }
}
