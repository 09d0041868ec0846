namespace MellaFen.Client.Model
{
    /// <summary>
    /// Query result. trade_status is one of the fixed values listed below.
    /// </summary>
    public class AliPayQueryInfo : AliPayReturnInfo
    { 
       /// <summary>
        /// 支付宝交易状态，固定值：
        /// TRADE_CLOSED-交易已经关闭；
        /// WAIT_BUYER_PAY-交易订单已经创建；
        /// TRADE_SUCCESS-需要做取消订单；
        /// TRADE_FINISHED-不需要做取消订单；
        /// </summary>
        public string trade_status { get; set; }
        /// <summary>
        /// Partner id
        /// </summary>
        public string partner { get; set; }
    }
}
