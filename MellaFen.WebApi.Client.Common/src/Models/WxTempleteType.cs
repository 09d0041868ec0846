namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 微信模板类型
    /// </summary>
    public enum WxTempleteType
    {
        /// <summary>
        /// 充值提醒
        /// </summary>
        AT0005,

        /// <summary>
        /// 消费提醒
        /// </summary>
        AT0006,

        /// <summary>
        /// 积分变动提醒
        /// </summary>
        AT0008,

        /// <summary>
        /// 次数消费提醒
        /// </summary>
        AT0036
    }
}
