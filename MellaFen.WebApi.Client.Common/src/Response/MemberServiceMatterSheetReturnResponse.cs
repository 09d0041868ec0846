/*
 * Response to a return on a service sheet: the operation time, the count remaining afterward, and
 * the refund amount held in RemainAmount.
 */
using System;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class MemberServiceMatterSheetReturnResponse : ApiResponse
    {
        public DateTime OperDate { get; set; }

        /// <summary>
        /// 消耗本次过后剩余次数
        /// </summary>
        public int RemainQty { get; set; }
        /// <summary>
        /// 退款
        /// </summary>
        public decimal RemainAmount { get; set; }
    }
}
