namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 隐私协议确认查询
    /// </summary>
    public class AgreementConfirmQueryRequest : ApiRequest
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        public long UserId { get; set; }

        /// <summary>
        /// 账户类型 1 会员签约 2 PC管理端
        /// </summary>
        public long AccountType { get; set; }

        /// <summary>
        /// 1：隐私协议
        ///2：数据协议
        /// </summary>
        public long SignType { get; set; }

        /// <summary>
        /// 协议签约终端类型 1 PC 2 POS 3 WxClient 4 AppClient 5 Web 6 ZhuPang
        /// </summary>
        public long ClientType { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public long OperId { get; set; }

        /// <summary>
        /// Route that checks whether an agreement was confirmed.
        /// </summary>
        public override string GetApiName()
        {
            return "Agreement/AgreementLogQuery";
        }
    }
}
