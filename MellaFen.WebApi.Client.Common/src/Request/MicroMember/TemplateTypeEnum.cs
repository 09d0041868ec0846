namespace MellaFen.WebApi.Client.Common.Request.MicroMember
{
    /// <summary>
    /// 模板类型
    /// </summary>
    public enum TemplateTypeEnum
    {

        /// <summary>
        /// 微待办通知
        /// </summary>
        AT0016 = 1,

        /// <summary>
        /// 服务进度提醒
        /// </summary>
        AT0017 = 2,

        /// <summary>
        /// 调接提醒
        /// </summary>
        AT0208 = 3,
        /// <summary>
        /// 微预约
        /// </summary>
        AT1263 = 4,

        /// <summary>
        /// 微客服
        /// </summary>
        AT2041 = 5,

        /// <summary>
        /// 微信支付通知
        /// </summary>
        AT1021 = 6,

        /// <summary>
        /// 自提通知
        /// </summary>
        AT0004 = 7,

        /// <summary>
        /// 微商城售后工单
        /// </summary>
        AT1415= 8,
    }
}
