namespace MellaFen.AuthorizePay.Domain.Alipay
{
    /// <summary>
    /// The first six members share names and order with AuthorizePaymentTradeStatus, so ordinals 0
    /// to 5 line up between the two.
    /// </summary>
    enum AlipayTradeStatus
    {
        /// <summary>
        /// 等待买家付款
        /// </summary>
        WAIT_BUYER_PAY, /* 进行中 */
        /// <summary>
        /// 未付款交易超时关闭，或支付完成后全额退款
        /// </summary>
        TRADE_CLOSED, /* 已关闭 */
        /// <summary>
        /// 交易支付成功
        /// </summary>
        TRADE_SUCCESS, /* 已成功 */
        /// <summary>
        /// 交易不存在
        /// </summary>
        NO_TRADE,
        /// <summary>
        /// 交易失败，如：验密超次、无此账户
        /// </summary>
        TRADE_EXCEPT, /* 已失败 */
        /// <summary>
        /// 交易成功，详细状态还未知
        /// </summary>
        TRADE_BUSY,
        /// <summary>
        /// 交易被撤销成功
        /// </summary>
        REVOKED,
        /// <summary>
        /// 交易支付成功后被退款
        /// </summary>
        REFUND,

        NOPAY,
        PAYERROR,
        TRADE_FINISHED /* 已关闭 */
    }
}
