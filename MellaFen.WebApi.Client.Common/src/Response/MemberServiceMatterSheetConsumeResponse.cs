using System;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// Result of consuming one use of a member service sheet. The values describe the state after
    /// this use, not before it.
    /// </summary>
    public class MemberServiceMatterSheetConsumeResponse : ApiResponse
    {

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperDate { get; set; }

        /// <summary>
        /// 消耗本次过后剩余次数
        /// </summary>
        public int RemainQty { get; set; }
        /// <summary>
        /// 消耗本次过后的剩余消耗额
        /// </summary>
        public decimal ConsumeAmount { get; set; }

        /// <summary>
        /// 消耗本次过后的剩余可消耗额（剩余消耗额 - 剩余包消耗额）
        /// </summary>
        public decimal RemainAmount { get; set; }
    }
}
