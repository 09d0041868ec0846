namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 租户订单信息价格
    /// </summary>
    public class TenantOrderPriceComputeReponse : ApiResponse
    {
        /// <summary>
        /// 最终售价
        /// </summary>
        public decimal PreferentialedAmount { get; set; }
        /// <summary>
        /// 产品价格
        /// </summary> 
        public decimal Amount { get; set; }

    }
}
