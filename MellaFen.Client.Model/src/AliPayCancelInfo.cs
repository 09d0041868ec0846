namespace MellaFen.Client.Model
{
    /// <summary>
    /// ali撤销支付参数
    /// </summary>
    public class AliPayCancelInfo : AliPayReturnInfo
    {
        /// <summary>
        /// Y-需要做退款；N-不需要做退款
        /// </summary>
        public string retry_flag { get; set; }
    }
}
