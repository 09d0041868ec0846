using Newtonsoft.Json;
using System;

namespace MellaFen.WebApi.Client.Common.Models.WeChatMall
{
	/// <summary>
	/// Coupon as returned by the mall; the snake_case names must match the JSON keys because no
	/// attributes map them.
	/// </summary>
	public class CouponReturn
	{
		public DateTime begin_date { get; set; } //开始日期
		public DateTime end_date { get; set; } //结束日期
		/// <summary>
		/// Several codes are strings, not numbers, so comparisons must use the string form, for
		/// example "0" and not 0.
		/// </summary>
		public string gift_type_flag { get; set; } //优惠券类型：0经典版优惠卷1新版优惠卷
		public string item_list { get; set; }//适用范围：null经典版优惠卷，1010022:促销活动-促销券，1010020:商品类，1010019:分类类，1010021:品牌类
		public string giftcert_no { get; set; } //优惠券代码是	优惠券代码
		public string gift_type_name { get; set; } //优惠券名称是	优惠券名称
		public string gift_type { get; set; }//优惠券类型编码1010003：代金卷1018773：电子优惠卷
		public decimal gift_money { get; set; } //总金额是	总金额
		/// <summary>
		/// Status meanings differ by coupon version, so read this together with gift_type_flag.
		/// </summary>
		public string status { get; set; }//优惠券状态：经典版优惠卷：2允许使用1010002新建,1010006已激活,1010017暂停使用,1010003已使用,1010005已过期,1010028已废除,1010016已分赠,1010015正在使用新版优惠卷："0"允许使用"2"系统中已发卷未领取"1"已领取以上状态均不可使用
		public string condition { get; set; } //使用条件null经典版优惠卷，满条件值使用
		public string card_id { get; set; } //关联微信卡券的ID如果使用关联微信卡券的ID进行查询，结果为一个，代码唯一对应
		public string gift_cond { get; set; }//1010027无限制特定门店使用，取用门店编码1010022促销活动-促销券1010019分类1010020商品1010021品牌
		public string gift_range { get; set; }//物品条件类型如果滿費條件設置擁有物品，則具有匹配類型的物品即可使用
		public decimal gift_sum { get; set; }//面额是	面额，只支持设置金额类型的优惠
		public string type_flag { get; set; } //使用类型：0/null消费后获得的优惠券1积分兑换的优惠券
		public string use_branch { get; set; }//否	消费门店范围
		public string send_branch_name { get; set; }//否	优惠卷发放门店名称
		public string send_branch { get; set; }//否	优惠卷发放门店编码
		public decimal fullmoney { get; set; } //满足使用条件金额
	}

	/// <summary>
	/// Simplified coupon view; CouponStatus is kept as a string like status above.
	/// </summary>
	public class Coupon
	{
		/// <summary>
		/// 开始日期
		/// </summary>
		public DateTime BeginValidDate { get; set; }
		/// <summary>
		/// 结束日期
		/// </summary>
		public DateTime EndValidDate { get; set; }
		/// <summary>
		/// 0经典版优惠卷1新版优惠卷
		/// </summary>
		public byte Type { get; set; }
		/// <summary>
		/// 优惠卷Id
		/// </summary>
		public long GiftVoucherId { get; set; }
		/// <summary>
		/// 优惠券名称
		/// </summary>
		public string GiftVoucherName { get; set; }
		/// <summary>
		/// 总金额
		/// </summary>
		public decimal Value { get; set; }
		/// <summary>
		/// 使用条件null经典版优惠卷，满条件值使用
		/// </summary>
		public decimal MiniMumConsumeAmt { get; set; }
		/// <summary>
		/// 优惠券代码
		/// </summary>
		public string Code { get; set; }
		/// <summary>
		/// 优惠券描述
		/// </summary>
		public string Description { get; set; }
		/// <summary>
		/// 优惠券状态
		/// </summary>
		public string CouponStatus { get; set; }
	}
}
