using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 查询充值赠送
    /// </summary>
    public class MemberTopUpGiftResponse : ApiResponse
    {
        /// <summary>
        /// 充值赠送结果列表
        /// </summary>
        public List<MemberTopUpGift> MemberTopUpGifts { get; set; }
    }
}
