namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 会员明细请求
    /// </summary>
    public class TDTMemberDetailRequest : TDBaseRequest
    {
        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberId { get; set; }
    }
}
