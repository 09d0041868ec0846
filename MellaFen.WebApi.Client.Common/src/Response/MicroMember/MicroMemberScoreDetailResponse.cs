/*
 * Returns a page of score records, the current score and the total page count.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    public class MicroMemberScoreDetailResponse : ApiResponse
    {
        /// <summary>
        /// 用户积分记录列表
        /// </summary>
        public List<MicroMemberScoreDetail> MicroMemberScoreDetail { get; set; }

        /// <summary>
        /// 用户积分
        /// </summary>
        public decimal? ScoreFlowRemainScore { get; set; }

        /// <summary>
        /// Defaults to 0 when absent from the response.
        /// </summary>
        public int TotalPages { get; set; }
    }

    /// <summary>
    /// 用户积分详细
    /// </summary>
    public class MicroMemberScoreDetail
    {
        /// <summary>
        /// Score fields are nullable decimals, so an entry can lack a score or a remaining score;
        /// the date is text.
        /// </summary>
        public string ScoreFlowScoreType { get; set; }
        public decimal? ScoreFlowScore { get; set; }
        public string ScoreFlowOperDate { get; set; }
        public decimal? ScoreFlowRemainScore { get; set; }
    }

}
