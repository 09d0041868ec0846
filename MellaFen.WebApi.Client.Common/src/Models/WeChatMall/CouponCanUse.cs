using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Models.WeChatMall
{
	/// <summary>
	/// Coupon offered for use, with the sale lines it is checked against.
	/// </summary>
	public class CouponCanUse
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

		public List<WechatMallCouponSaleFlow> SaleFlow { get; set; }

		/// <summary>
		/// 适用范围：null经典版优惠卷，1010022:促销活动-促销券，1010020:商品类，1010019:分类类，1010021:品牌/厂家
		/// </summary>
		public int? RefType { get; set; }//是	适用范围：null经典版优惠卷，1010022:促销活动-促销券，1010020:商品类，1010019:分类类，1010021:品牌/厂家

		/// <summary>
		/// Both RefType and RefId are nullable, so null means no scope restriction for classic
		/// coupons.
		/// </summary>
		public long? RefId { get; set; } //否	对应类型编码：促销券,分类，商品，品牌
	}

	/// <summary>
	/// 商品
	/// </summary>
	public class WechatMallCouponSaleFlow
	{
		/// <summary>
		/// Qty arrives as a string while Amount is a decimal; callers must parse the quantity
		/// themselves.
		/// </summary>
		[JsonProperty(PropertyName = "item_no")]
		public string ItemCode { get; set; }
		[JsonProperty(PropertyName = "qty")]
		public string Qty { get; set; }
		[JsonProperty(PropertyName = "amount")]
		public decimal Amount { get; set; }
	}

	/// <summary>
	/// 优惠券适用范围---商品---dto
	/// </summary>
	public class WechatMallCouponSaleItem
	{
		public string ItemCode { get; set; }
		public string CategoryCode { get; set; }
		public string BrandCode { get; set; }
		public decimal Qty { get; set; }
		public decimal Price { get; set; }
		/// <summary>
		/// Computed and read-only, for example Qty 2.5 times Price 4 gives 10; it is never stored
		/// on its own.
		/// </summary>
		public decimal Amount { get => Qty * Price; }
	}

	/// <summary>
	/// 优惠券Id
	/// </summary>
	public class WechatMallGiftVoucher
	{
		/// <summary>
		/// Only the coupon number is carried, under the JSON name "giftcert_no".
		/// </summary>
		[JsonProperty(PropertyName = "giftcert_no")]
		public string GiftVoucherNo { get; set; }
	}
}
