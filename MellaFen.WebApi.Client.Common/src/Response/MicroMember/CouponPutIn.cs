using System;

namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// 获取优惠券投放数据
    /// </summary>
    public class CouponPutIn
    {
        /// <summary>
        /// 优惠券投放的ID
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 礼品ID
        /// </summary>
        public long GiftVoucherId { get; set; }
        /// <summary>
        /// 礼品名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 礼品类型
        /// </summary>
        public byte Type { get; set; }
        /// <summary>
        /// 最低消费金额
        /// </summary>
        public decimal MinimumConsumeAmt { get; set; }
        /// <summary>
        /// 优惠额度
        /// </summary>
        public decimal Value { get; set; }
        /// <summary>
        /// 适用门店数量
        /// </summary>
        public int BranchCount { get; set; }
        /// <summary>
        /// 已使用数量
        /// </summary>
        public int UsedQty { get; set; }
        /// <summary>
        /// 剩余发行数量
        /// </summary>
        public int RemainQty { get; set; }
        /// <summary>
        /// 会员领取数量
        /// </summary>
        public byte MemberQty { get; set; }
        /// <summary>
        /// 会员剩余领取次数
        /// </summary>
        public int RemainMemberQty { get; set; }
        /// <summary>
        /// 排除品类数量
        /// </summary>
        public int ExcludeItemCount { get; set; }
        /// <summary>
        /// 积分兑换消耗积分数量
        /// </summary>
        public decimal? ConsumeIntegral { get; set; }
    }
}
