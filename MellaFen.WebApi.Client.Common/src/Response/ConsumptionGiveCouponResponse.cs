/*
 * Declares two plain data classes, neither extending ApiResponse: one returns a single string key,
 * the other carries tenant, branch and integer type values.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class ConsumptionGiveCouponResponse
    {
        //主单号
        public string key { set; get; }
    }

    public class ConsumptionGiveCouponDTO
    {
        /// <summary>
        /// 租户
        /// </summary>
        public long TenantId { get; set; }
        /// <summary>
        /// 分店
        /// </summary>
        public long BranchId { get; set; }
        public int type { get; set; }
    }
}
