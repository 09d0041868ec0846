using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 会员储值赠送返回
    /// </summary>
    public class MembersTopUpGiftResponse : ApiResponse
    {
        /// <summary>
        /// 返回赠送信息
        /// </summary>
        public List<MemberTopUpGift> MemberTopUpGifts { get; set; }
        /// <summary>
        /// 是否有赠送活动
        /// </summary>
        public bool IsExist { get; set; }

        /// <summary>
        /// 是否允许出现开启充值赠送弹出框
        /// </summary>
        public string IsAllowOpenMemberTopUpGift { get; set; }
    }
}
