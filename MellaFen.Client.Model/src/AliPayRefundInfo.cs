/*
 * Refund result that adds the fund-change flag to the shared return fields.
 */
namespace MellaFen.Client.Model
{
    public class AliPayRefundInfo : AliPayReturnInfo
    {
        /// <summary>
        /// Y-代表发生资金变动；N-代表没有发生资金变动；
        /// </summary>
        public string fund_change { get; set; }
    }
}
