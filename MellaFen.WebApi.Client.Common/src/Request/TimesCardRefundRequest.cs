using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 次卡退款
    /// </summary>
    public class TimesCardRefundRequest : ApiRequest
    {
        /// <summary>
        /// Refunds a prepaid visit card, including how it was split across members.
        /// </summary>
        public override string GetApiName()
        {
            // Shares the client/clientmember route prefix with the sale and lookup requests.
            return "client/clientmember/timescardrefund";
        }
        /// <summary>
        /// 卡余额商会员ID
        /// </summary>
        public long MemberId { get; set; }

        /// <summary>
        /// 次卡卡表id
        /// </summary>
        public long TimesCardStorageId { get; set; }

        /// <summary>
        /// 次卡数量
        /// </summary>
        public int Qty { get; set; }

        /// <summary>
        /// 支付单Id
        /// </summary>
        public long PaymentId { get; set; }

        /// <summary>
        /// 次卡分配的会员信息
        /// </summary>
        public List<MemberTimesCard> MemberTimeCards { get; set; }
    }
}
