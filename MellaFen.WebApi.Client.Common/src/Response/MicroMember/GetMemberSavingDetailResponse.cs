using System;

namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// A member top-up order. PayDate is null until the order is paid; OrderPayStatus tells unpaid
    /// from paid.
    /// </summary>
    public  class GetMemberSavingDetailResponse:ApiResponse
    {
        /// <summary>
        /// 微信订单号（主键）
        /// </summary>
        public long MemberTopUpGiftId { set; get; }
        /// <summary>
        /// 会员编号
        /// </summary>
        public string MemberCode { set; get; }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string MemberCardNo { set; get; }
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string MemberName { set; get; }

        /// <summary>
        /// 支付卡号
        /// </summary>
       public string PayCardNo { set; get; }
        /// <summary>
        /// 支付订单号
        /// </summary>
       public string PayOrderNo { set; get; }
        /// <summary>
        /// 订单产生时间
        /// </summary>
       public DateTime OperDate { set; get; }
        /// <summary>
        /// 支付时间
        /// </summary>
       public DateTime? PayDate { set; get; }
        /// <summary>
        /// 会员充值状态（1：未支付；2：已支付）
        /// </summary>
       public TempOrderPayStatus OrderPayStatus { set; get; }
    }
}
