using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// One card or voucher shown in the card center. Type is text here, unlike the numeric Type
    /// used on coupons.
    /// </summary>
    public class GiftVouchers
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        public Int64 TenantId { get; set; }
        /// <summary>
        /// 会员档案ID
        /// </summary>
        public Int64 GiftVoucherId { get; set; }
        /// <summary>
        /// 商家卡券编号
        /// </summary>
        public string CodeNo { get; set; }
        /// <summary>
        /// 卡券名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 卡券封面图片
        /// </summary>
        public string CoverPhotoUrl { get; set; }
        /// <summary>
        ///  卡券类型(0:电子卡券 1:实物礼品 3：储值卡)
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 使用限制(0:无限制 1：仅限正价商品)
        /// </summary>
        public Int32 Features { get; set; }
        /// <summary>
        /// 使用描述(使用限制，优惠信息)
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 优惠价值额度
        /// </summary>
        public Decimal Value { get; set; }
        /// <summary>
        /// 排除商品
        /// </summary>
        public string ExceptionGoods { get; set; }
        /// <summary>
        /// 指定商品
        /// </summary>
        public string IncludeGoods { get; set; }
        /// <summary>
        /// 指定品类
        /// </summary>
        public string Categories { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        public string TenantName { get; set; }
        /// <summary>
        /// 最低消费金额
        /// </summary>
        public Decimal MinimumConsumeAmt { get; set; }
        /// <summary>
        /// 优惠券有效期开始日期
        /// </summary>
        public DateTime? ValidStartDate { get; set; }
        /// <summary>
        /// 优惠券有效期截止日期
        /// </summary>
        public DateTime? ValidEndDate { get; set; }
    }

    /// <summary>
    /// 查询员卡券领卡中心响应正文
    /// </summary>
    public class GiftVoucherResponse : ApiResponse
    {
        /// <summary>
        /// 会员卡券领卡中心
        /// </summary>
        public List<GiftVouchers> GiftVoucherList { get; set; }
        /// <summary>
        /// 总页数
        /// </summary>
        public int TotalPages { get; set; }
    }
}
