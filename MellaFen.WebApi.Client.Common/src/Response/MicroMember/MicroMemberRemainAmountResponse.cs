/*
 * Returns a page of balance records, the current balance and the total page count.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    public class MicroMemberRemainAmountResponse : ApiResponse
    {
        /// <summary>
        /// 消费记录
        /// </summary>
        public List<MicroMemberRemainAmountModel> MicroMemberRemainAmountModel { get; set; }

        /// <summary>
        /// 用户余额
        /// </summary>
        public decimal? RemainSavingAmount { get; set; }

        /// <summary>
        /// Defaults to 0 when absent, while RemainSavingAmount is nullable and can be missing.
        /// </summary>
        public int TotalPages { get; set; }
    }
}
