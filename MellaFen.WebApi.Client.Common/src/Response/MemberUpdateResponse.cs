using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 会员信息修改的返回响应类
    /// </summary>
    public class MemberUpdateResponse : ApiResponse
    {
        /// <summary>
        /// 会员编号
        /// </summary>
        public long MemberId { get; set; }

        /// <summary>
        /// 返回会员是否储值会员(1:会员)
        /// </summary>
        public string IsSaving { get; set; }
    }
}
