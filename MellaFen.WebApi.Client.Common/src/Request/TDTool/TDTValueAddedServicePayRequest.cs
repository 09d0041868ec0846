namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// Payment record for an add-on service. RealPay is a decimal, so amounts keep exact cents;
    /// Specification and PayWay are plain ints with no range checks here.
    /// </summary>
    public class TDTValueAddedServicePayRequest : TDBaseRequest
    {
        /// <summary>
        /// 服务产品ID
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 服务产品类型
        /// </summary>
        public int ProductType { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 产品规格（月年）
        /// </summary>
        public int Specification { get; set; }

        /// <summary>
        /// 实付金额
        /// </summary>
        public decimal RealPay { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        public int PayWay { get; set; }

        /// <summary>
        /// 开单人
        /// </summary>
        public long OperId { get; set; }
    }
}
