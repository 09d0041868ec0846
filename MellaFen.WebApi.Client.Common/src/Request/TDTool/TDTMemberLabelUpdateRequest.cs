namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 给会员修改标签（会员分析）
    /// </summary>
    public class TDTMemberLabelUpdateRequest : TDBaseRequest
    {
        /// <summary>
        /// 会员Id
        /// </summary>
        public long? MemberId { get; set; }

        /// <summary>
        /// 标签id
        /// </summary>
        public long? MemberLabelId { get; set; }
    }
}
