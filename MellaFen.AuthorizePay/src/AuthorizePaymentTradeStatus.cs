namespace MellaFen.AuthorizePay
{
    /// <summary>
    /// WAIT_BUYER_PAY is ordinal zero, the value of an unset field; keep the order if values are
    /// ever stored as integers.
    /// </summary>
    public enum AuthorizePaymentTradeStatus
    {
        /// <summary>
        /// 等待买家付款
        /// </summary>
        WAIT_BUYER_PAY,
        /// <summary>
        /// 未付款交易超时关闭，或支付完成后全额退款
        /// </summary>
        TRADE_CLOSED,
        /// <summary>
        /// 付款、余额、积分、银行卡等方式支付成功
        /// </summary>
        TRADE_SUCCESS,
        /// <summary>
        /// 交易不存在
        /// </summary>
        NO_TRADE,
        /// <summary>
        /// 交易失败，如：验密超次、无此账户
        /// </summary>
        TRADE_EXCEPT,
        /// <summary>
        /// 交易成功，详细状态还未知
        /// </summary>
        TRADE_BUSY
    }
}
