using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// One member bound to the account. RemainScore and SavingRemainAmt are null when there is no
    /// balance.
    /// </summary>
    public class MicroMemberDetails
    {
        /// <summary>
        /// 微信会员ID
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 微信昵称 
        /// </summary>
        public string Nickname { get; set; }
        /// <summary>
        /// 微信头像
        /// </summary>
        public string Headimgurl { get; set; }
        /// <summary>
        /// 会员编号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CardNo { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        public string TenantName { get; set; }
        /// <summary>
        /// 会员电话
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 会员名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 会员类型
        /// </summary>
        public string CategoryName { get; set; }
        /// <summary>
        /// 积分数额
        /// </summary>
        public decimal? RemainScore { get; set; }
        /// <summary>
        /// 储值数额
        /// </summary>
        public decimal? SavingRemainAmt { get; set; }
        /// <summary>
        /// 优惠券数额
        /// </summary>
        public int GiftVoucherCount { get; set; }
        /// <summary>
        /// 绑定的会员账户
        /// </summary>
        public string Openid { get; set; }
        /// <summary>
        /// 绑定的会员二维码   
        /// </summary>
        public string QRcode { get; set; }
        /// <summary>
        /// 绑定会员二维码类型
        /// </summary>
        public string QRcodeType { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex { get; set; }
        /// <summary>
        /// 生日
        /// </summary>
        public DateTime? Birthday { get; set; }
        /// <summary>
        /// 绑定门店
        /// </summary>
        public long? OperBranchId { get; set; }
    }
    /// <summary>
    /// 查询会员详情响应正文
    /// </summary>
    public class MicroMemberDetailResponse : ApiResponse
    {
        /// <summary>
        /// One entry per member bound to the account, so the list can hold several.
        /// </summary>
        public List<MicroMemberDetails> MicroMemberDetailsList { get; set; }
        /// <summary>
        /// 会员所属门店的名称
        /// </summary>
        public string TenantName { get; set; }
    }
}
