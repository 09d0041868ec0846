using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 开启促销特性
    /// </summary>
    public class PromotionAttribute : Attribute
    {
        /// <summary>
        /// The defaults run before any named arguments in the attribute usage. Without arguments,
        /// promotion is supported and computed per item (PLU). SendType and ComputeBasis fall back
        /// to their first enum members, None and SpecialPrice.
        /// </summary>
        public PromotionAttribute()
        {
            // The enum has no zero member, so this line keeps ComputeMoment from being left at the
            // invalid value 0.
            ComputeMoment = PromotionComputeMoment.PLU;
            Supported = true;
        }

        /// <summary>
        /// 是否支持
        /// </summary>
        public bool Supported { get; set; }

        /// <summary>
        /// 赠送方式
        /// </summary>
        public PromotionSendType SendType { get; set; }

        /// <summary>
        /// 活动方式
        /// </summary>
        public PromotionComputeBasis ComputeBasis { get; set; }

        /// <summary>
        /// 活动单号
        /// </summary>
        public string TransNo { get; set; }

        /// <summary>
        /// 计算时点
        /// </summary>
        public PromotionComputeMoment ComputeMoment { get; set; }

        /// <summary>
        /// 处理手段
        /// </summary>
        public enum PromotionComputeBasis
        {
            /// <summary>
            /// 特价
            /// </summary>
            SpecialPrice,

            /// <summary>
            /// 折扣
            /// </summary>
            Discount,

            /// <summary>
            /// 优惠金额
            /// </summary>
            CostOver,

            /// <summary>
            /// 混合
            /// </summary>
            Mixed
        }

        /// <summary>
        /// 计算时点
        /// </summary>
        public enum PromotionComputeMoment
        {
            /// <summary>
            /// 商品中计算
            /// </summary>
            PLU = 1,

            /// <summary>
            /// 在结账中计算
            /// </summary>
            ACC = 2
        }

        /// <summary>
        /// 赠送方式
        /// </summary>
        public enum PromotionSendType
        {
            /// <summary>
            /// 无赠送
            /// </summary>
            None,

            /// <summary>
            /// 多买多送 
            /// </summary>
            OverQtySend,

            /// <summary>
            /// 满金额送
            /// </summary>
            OverAmountSend,

            /// <summary>
            /// 双数赠送
            /// </summary>
            EvenNumbersSend,
        }
    }
}
