namespace MellaFen.Client.Model.Request
{
    /// <summary>
    /// 取消订单Api请求参数
    /// </summary>
    public class OrderCancelRequest
    {
        /// <summary>
        /// 门店Id
        /// </summary>
        public long poiId { get; set; }
        /// <summary>
        /// 取消订单编号
        /// </summary>
        public long orderId { get; set; }
        /// <summary>
        /// 取消原因码
        /// </summary>
        public int reasonCode { get; set; }
        /// <summary>
        /// 取消原因
        /// </summary>
        public string reason { get; set; }
        /// <summary>
        /// 配送费
        /// </summary>
        public int deliverFee { get; set; }
        /// <summary>
        /// 小费
        /// </summary>
        public int tip { get; set; }
        /// <summary>
        /// 多个订单允许逗号隔开传入
        /// </summary>
        public string orderIds { get; set; }

    }
}
