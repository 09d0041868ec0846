/*
 * Defines only enumerations: return codes, trade and refund states, payment channels, mobile
 * payment methods, trade operation kinds and how unsuccessful queries are followed up.
 */
namespace AliV2CR
{
    public enum ZalreNoReturnCode
    {
        SUCCESS,
        FAIL,
        WAIT_BUYER_PAY,
    }

    /// <summary>
    /// 交易状态
    /// </summary>
    public enum ZalreNoTradeStatus
    {
        /// <summary>
        /// Values are implicit from 0 in declaration order, so PAYERROR is 9, and inserting a
        /// member renumbers every member after it.
        /// </summary>
        TRADE_SUCCESS,
        TRADE_FAIL,
        WAIT_BUYER_PAY,
        PROCESSING,
        UNKNOWN,
        TRADE_CLOSED,
        NOTPAY,
        REVOKED,
        REFUND,
        PAYERROR
    }
    /// <summary>
    /// 退款状态
    /// </summary>
    public enum EvmetorRefundStatus
    {
        SUCCESS,
        FAIL,
        PROCESSING,
        NOTSURE,
        CHANGE
    }

    public enum ZalreNoChannel
    {
        IPS,
        SWIFTPASS,
        FUIOU,
    }
    public enum EvmetorMobilePayWay
    {
        ALI,
        WX,
        UNIONPAY
    }
    public enum alipayv2_trade_state
    {
        TRADE_SUCCESS,
        /// <summary>
        /// WAIT_BUYER_PAY is 1 here but 2 in the earlier two enums, so numeric casts between them
        /// change its meaning.
        /// </summary>
        WAIT_BUYER_PAY,
        TRADE_CLOSED,
        TRADE_FINISHED
    }
    public enum MyTradeType
    {
        pay,
        refund,
        payquery,
        precreate,
    }
    /// <summary>
    /// 查询未返回成功的，进行的操作
    /// </summary>
    public enum PayClientOperType
    {
        Common,
        QueryOrder
    }
}
