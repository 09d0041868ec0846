using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// 微会员充值赠送返回
    /// </summary>
    public class MicroMemberTopUpGiftResponseList : ApiResponse
    {
        /// <summary>
        /// 微会员充值赠送返回列表
        /// </summary>
        public List<MicroMemberTopUpGiftResponse> microMemberTopUpGiftResponses { get; set; }
    }
}
