namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 临时订单支付状态
    /// </summary>
    public enum TempOrderPayStatus
    {
        /// <summary>
        /// 已下单
        /// </summary>
        None = 0,

        /// <summary>
        /// 已付款
        /// </summary>
        Paid = 1,

        /// <summary>
        /// 放弃订单（服务器将在7天后自动清除放弃掉的订单）
        /// </summary>
        Abort = -1,

        /// <summary>
        /// O2O失败
        /// </summary>
        O2OFailed = -2,
       
        /// <summary>
        /// 未知（支付已经完成，由于某些原因（例如网络超遽要求用户确认）而无法做出支付结论）
        /// （此时应从页面退出～过一会儿访问微信支付记录，根据支付记录再确认订单：已支付则取消订单，否则再次支付）
        /// </summary>
        Unknown = -3,

        /// <summary>
        /// 失败（用户在支付时遇到问题）
        /// （此时应终止订单，并且提示用户重新下单）
        /// </summary>
        Failed = -4
    }
}
