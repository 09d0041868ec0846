using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// Pushes a gift voucher to every member in MemberList. PushType is 1 for SMS or 2 for
    /// automatic, and no other values are checked here.
    /// </summary>
    public class TDTCouponPutInGiftVoucherPushRequest : TDBaseRequest
    {
        /// <summary>
        /// 会员列表
        /// </summary>
        public List<PushMember> MemberList { get; set; }

        /// <summary>
        /// 1：短信推送；2：自动推送
        /// </summary>
        public int PushType { get; set; }

        /// <summary>
        /// 礼品券投放记录模型
        /// </summary>
        public Response.TdToolGiftVoucher TdToolGiftVoucherModel { get; set; }

        /// <summary>
        /// 短信内容
        /// </summary>
        public string SmsContent { get; set; }
    }

    /// <summary>
    /// One push recipient. Phone is the SMS destination, and MemberName is shown in the message.
    /// </summary>
    public class PushMember
    {
        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberId { get; set; }
        /// <summary>
        /// 会员手机号码
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 接收短信会员名称:可为search
        /// </summary>
        public string MemberName { get; set; }
    }
}
