namespace MellaFen.AuthorizePay
{
    /// <summary>
    /// 请求支付结果
    /// </summary>
    public enum PayResult
    {
        /// <summary>
        /// UNKNOWN is ordinal zero, the value of an unset PayResult field.
        /// </summary>
        UNKNOWN, /* 未知结果 */
        SUCCESS, /* 支付成功 */
        PAYWAITING, /* 客户未付款 */
        FAILED, /* 支付失败 */
        CLOSED /* 客户付款未成功被关闭 */
    }
}
