using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// 微信会员充值优惠查询
    /// </summary>
    public class MicroMemberTopUpDiscountResponse : ApiResponse
    {
        /// <summary>
        /// 微信会员充值优惠列表
        /// </summary>
        public List<MemberTopUpDiscount> MemberTopUpDiscounts { get; set; }
    }
    /// <summary>
    /// 微信会员充值优惠列表
    /// </summary>
    public class MemberTopUpDiscount
    {
        //会员充值优惠 - 1:付赠送，2:储值赠送，3:积分赠送    valid_type和type为1结合，选择礼品包时该字段为3
        public byte? Type { get; set; }
        //有效期类型 - 1:礼品包，2:是每月最后一天生效，3:依照赠送时间的每月第x日生效
        public byte? ValidType { get; set; }
        //主键
        public long MemberTopUpGiftId { get; set; }
        //充值金额
        public decimal PayAmount { get; set; }
        //赠送金额
        public decimal DonateAmount { get; set; }
        //赠送积分
        public decimal DonateScore { get; set; }
        //赠送礼品ID（礼品包）
        public long GiftId { get; set; }
        //赠送礼品名称（礼品包）
        public string GiftName { get; set; }
        //赠送礼品数量（礼品包）
        public int GiftQty { get; set; }
        //赠送礼品类型（礼品包）
        public int GiftType { get; set; }
        //客户端显示名称
        public string VisGiftName { get; set; }
        //赠送礼品有效期开始日期（礼品包）
        public DateTime? ValidStartDate { get; set; }
        //赠送礼品有效期结束日期（礼品包）
        public DateTime? ValidEndDate { get; set; }
        //赠送礼品有效期（礼品包）
        public int? ValidDays { get; set; }
        //优惠价值（礼品包）
        public decimal? Value { get; set; }
        //最低消费金额（礼品包）
        public decimal? MinimumConsumeAmt { get; set; }
        /// <summary>
        /// 使用限制(0:无限制 1：仅限正价商品)
        /// </summary>
        public int? Features { get; set; }
        /// <summary>
        /// 使用描述(使用限制，优惠信息)
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 温馨提示(请保持微信会员卡包有优惠券领取记录，并在会员登录后台查询使用，否则不予发放。)
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 礼品包
        /// </summary>
        public List<GiftPack> GiftPack { get; set; }
    }
    /// <summary>
    /// 礼品详情
    /// </summary>
    public class GiftPack
    {
        /// <summary>
        /// 礼品ID
        /// </summary>
        public long GiftId { get; set; }
        /// <summary>
        /// 礼品名称
        /// </summary>
        public string GiftName { get; set; }
        /// <summary>
        /// 微信端显示名称
        /// </summary>
        public string VisGiftName {
            // Computed from Type, and any value sent for it is not read back.
            get {
                // Gives the enum member name, for example a Type value named X gives "X". A value
                // outside the enum gives its number as text.
                return Type.ToString();
            }
        }
        /// <summary>
        /// 礼品赠送字段(Wx_TopUpTypeId为1以上时：次卡;优惠券，作用于Wx_Quantity字段)
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 礼品有效期类型
        /// </summary>
        public GiftVoucherValidTypeEnum ValidType { get; set; }
        /// <summary>
        /// 类型(0:电子卡券 1:实物礼品 2：次卡 3:储值卡)
        /// </summary>
        public GiftVoucherTypeEnum Type { get; set; }
        /// <summary>
        /// 礼品有效期天数
        /// </summary>
        public int? ValidDays { get; set; }
        /// <summary>
        /// 礼品有效期开始日期
        /// </summary>
        public DateTime? ValidStartDate { get; set; }
        /// <summary>
        /// 礼品有效期截止日期
        /// </summary>
        public DateTime? ValidEndDate { get; set; }
        /// <summary>
        /// 优惠价值额度
        /// </summary>
        public decimal Value { get; set; }
        /// <summary>
        /// 最低消费金额
        /// </summary>
        public decimal MinimumConsumeAmt { get; set; }
        /// <summary>
        /// 礼品描述(使用限制，优惠信息)
        /// </summary>
        public string Description { get; set; }
    }
}
