/*
 * Extends the coupon placement row with a record id and an operator id, and can copy itself back
 * into a plain CouponPutIn.
 */
using MellaFen.WebApi.Client.Common.Request.MicroMember;
using System;

namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// 获取优惠券投放数据 - 发放
    /// </summary>
    public class CouponPutInModel: CouponPutIn
    {
        /// <summary>
        /// 优惠券投放记录表
        /// </summary>
        public long CouponPutInId { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public long OperId { get; set; }

        public CouponPutIn ToCouponPutIn()
        {

            // Builds a new base object field by field, so CouponPutInId and OperId are dropped.
            // UsedQty and ExcludeItemCount are not assigned either, so the copy carries their
            // default 0.
            return new CouponPutIn()
            {
                Id = Id,
                GiftVoucherId = GiftVoucherId,
                Name = Name,
                Type = Type,
                MinimumConsumeAmt = MinimumConsumeAmt,
                Value = Value,
                BranchCount = BranchCount,
                RemainQty = RemainQty,
                MemberQty = MemberQty,
                RemainMemberQty = RemainMemberQty,
                ConsumeIntegral = ConsumeIntegral,
            };
        }
    }
}
