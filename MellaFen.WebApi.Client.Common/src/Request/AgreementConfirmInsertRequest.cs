namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 隐私协议确认入库
    /// </summary>
    public class AgreementConfirmInsertRequest : ApiRequest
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
        /// 获取协议签约时用户IP
        /// </summary>
        public string UserIp { get; set; }

        /// <summary>
        /// 协议签约终端类型 1 PC 2 POS 3 WxClient 4 AppClient 5 Web 6 ZhuPang
        /// </summary>
        public long ClientType { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public long OperId { get; set; }

        /// <summary>
        /// 操作人账号
        /// </summary>
        public string OperCode { get; set; }

        /// <summary>
        /// 操作人名称
        /// </summary>
        public string OperName { get; set; }

        /// <summary>
        /// 操作人手机
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// Route that records that the user confirmed an agreement.
        /// </summary>
        public override string GetApiName()
        {
            return "Agreement/AgreementLog";
        }
    }

    /// <summary>
    /// Logs an agreement signing; the type and client fields are sent as strings, unlike the number
    /// fields of the insert request.
    /// </summary>
    public class AddAgreementLogRequest : ApiRequest
    {
        /// <summary>
        /// 企业帐号
        /// </summary>
        public string TenantCode { get; set; }
        /// <summary>
        /// 操作人代码
        /// </summary>
        public string OperCode { get; set; }
        /// <summary>
        /// 操作人名称
        /// </summary>
        public string OperName { get; set; }
        /// <summary>
        /// 协议签名类型 1APP服务和数据隐私权保护条款 2微商城用户服务协议 3微信小程序用户服务协议 4微信小程序用户隐私保护指引
        /// </summary>
        public string AgreementType { get; set; }
        /// <summary>
        /// 协议签约终端类型 1 PC 2 POS 3 WxClient 4 AppClient 5 Web 6 ZhuPang
        /// </summary>
        public string ClientType { get; set; }
        /// <summary>
        /// 是否返回协议链接 默认为false
        /// </summary>
        public bool IsReturnConfigLink { get; set; }
        /// <summary>
        /// 操作人手机
        /// </summary>
        public string TelePhone { get; set; }
        /// <summary>
        /// 获取协议签约时用户IP
        /// </summary>
        public string UserIp { get; set; }

        /// <summary>
        /// Route that adds one agreement log entry.
        /// </summary>
        public override string GetApiName()
        {
            return "Agreement/AddAgreementLog";
        }
    }
}
