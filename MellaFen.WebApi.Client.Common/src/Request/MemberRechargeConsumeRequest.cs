namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 会员充值消费查询请求类
    /// </summary>
    public class MemberRechargeConsumeRequest : ApiRequest
    {
        /// <summary>
        /// Route for member top-up and spending detail; the dates are sent as strings.
        /// </summary>
        public override string GetApiName()
        {
            return "client/clientmember/MemberSavingDetailQuery";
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
