using System.ComponentModel;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// POS商品的优惠类型。
    /// 除了已建促销活动方案的，系统还有消费者在销售时直接做的一些优惠，集中列在这里。
    /// 其它的针对方案的可以直接用方案类型，如PromotionType.CostOverDisItem
    /// 以下内置的类型请不要随意变动(确实扩充不够请一定要看看以下动态分配的是否有重复)
    /// ******PosDiscountType的序列需要与Reason表中的序列一致。因为当前直接使用reason表的作为优惠类型******
    /// </summary>
    public enum PosDiscountType : short
    {
        /// <summary>
        /// 没有优惠
        /// </summary>
        None = 0x00,

        /// <summary>
        /// 会员价
        /// </summary>
        MemberPrice = 0x01,

        /// <summary>
        /// 直接改价
        /// </summary>
        ChangePriceOne = 0x02,

        /// <summary>
        /// 直接折扣
        /// </summary>
        DiscountOne = 0x03,

        /// <summary>
        /// 整单折扣
        /// </summary>
        DiscountBill = 0x04,

        /// <summary>
        /// 商品赠送
        /// </summary>
        PosPresent = 0x05,

        /// <summary>
        /// 时效卡
        /// </summary>
        TimeCard = 0x06,

        /// <summary>
        /// 会员生日折扣
        /// </summary>
        MemberBirthdayDiscount = 0x07,

        /// <summary>
        /// 行加价金额
        /// </summary>
        YHJ = 0x08,

        /// <summary>
        /// 整单奖券
        /// </summary>
        CouPonPay = 0x08,

        /// <summary>
        /// 整单加价
        /// </summary>
        AddPrice = 0x09,

        /// <summary>
        /// 单商品代金券
        /// </summary>
        WSDYHQ = 0x09,

        /// <summary>
        /// 占位
        /// </summary>
        unused10 = 0x0a,

        /// <summary>
        /// 占位
        /// </summary>
        unused11 = 0x0b,

        /// <summary>
        /// 占位
        /// </summary>
        unused12 = 0x0c,

        /// <summary>
        /// 占位
        /// </summary>
        unused13 = 0x0d,

        /// <summary>
        /// 占位
        /// </summary>
        unused14 = 0x0e,

        /// <summary>
        /// 占位
        /// </summary>
        unused15 = 0x0f,

        /// <summary>
        /// 占位
        /// </summary>
        unused16 = 0x10,

        /// <summary>
        /// 占位
        /// </summary>
        unused17 = 0x11,

        /// <summary>
        /// 占位
        /// </summary>
        unused18 = 0x12,

        /// <summary>
        /// 占位
        /// </summary>
        unused19 = 0x13,

        // ---------------------- 以下是特价优惠

        /// <summary>
        /// 直接特价
        /// </summary>
        [Description("直接特价")]
        [Promotion(TransNo = "PS", ComputeBasis = PromotionAttribute.PromotionComputeBasis.SpecialPrice)]
        PromotionsSpecPrice = 0x14,

        /// <summary>
        /// 件数特价
        /// </summary>
        [Description("件数特价")]
        [Promotion(TransNo = "PQ", SendType = PromotionAttribute.PromotionSendType.OverQtySend, ComputeBasis = PromotionAttribute.PromotionComputeBasis.SpecialPrice)]
        PromotionsQntySpecPrice = 0x15,

        /// <summary>
        /// 满额特价
        /// </summary>
        [Description("满额特价")]
        [Promotion(TransNo = "PA", Supported = false, SendType = PromotionAttribute.PromotionSendType.OverAmountSend, ComputeBasis = PromotionAttribute.PromotionComputeBasis.SpecialPrice)]
        PromotionsCostOverSpecPrice = 0x16,

        /// <summary>
        /// 偶数特价
        /// </summary>
        [Description("偶数特价")]
        [Promotion(TransNo = "PE", SendType = PromotionAttribute.PromotionSendType.EvenNumbersSend, ComputeBasis = PromotionAttribute.PromotionComputeBasis.SpecialPrice)]
        PromotionsEvenPrice = 0x17,

        /// <summary>
        /// 条件组合特价
        /// </summary>
        [Description("条件组合特价")]
        [Promotion(TransNo = "PG", ComputeMoment = PromotionAttribute.PromotionComputeMoment.ACC, SendType = PromotionAttribute.PromotionSendType.OverAmountSend, ComputeBasis = PromotionAttribute.PromotionComputeBasis.SpecialPrice)]
        PromotionsConditionGroupPrice = 0x18,

        // ---------------------- 以下是折扣优惠

        /// <summary>
        /// 直接折
        /// </summary>
        [Description("直接折")]
        [Promotion(TransNo = "DD", ComputeBasis = PromotionAttribute.PromotionComputeBasis.Discount)]
        PromotionsSpecDiscount = 0x28,

        /// <summary>
        /// 件数折
        /// </summary>
        [Description("件数折")]
        [Promotion(TransNo = "DQ", Supported = true, ComputeMoment = PromotionAttribute.PromotionComputeMoment.PLU, SendType = PromotionAttribute.PromotionSendType.OverQtySend, ComputeBasis = PromotionAttribute.PromotionComputeBasis.Discount)]
        PromotionsQntySpecDiscount = 0x29,

        /// <summary>
        /// 满额折
        /// </summary>
        [Description("满额折")]
        [Promotion(TransNo = "DA", Supported = false, ComputeMoment = PromotionAttribute.PromotionComputeMoment.ACC, SendType = PromotionAttribute.PromotionSendType.OverAmountSend, ComputeBasis = PromotionAttribute.PromotionComputeBasis.Discount)]
        PromotionsCostOverSpecDiscount = 0x2a,

        /// <summary>
        /// 多时段折扣
        /// </summary>
        [Description("多时段折扣")]
        [Promotion(TransNo = "DM", Supported = true, ComputeBasis = PromotionAttribute.PromotionComputeBasis.Discount)]
        PromotionsMulTimeDiscount = 0x2c,

        /// <summary>
        /// 混合件数折
        /// </summary>
        [Description("混合件数折")]
        [Promotion(TransNo = "DH", Supported = true, ComputeMoment = PromotionAttribute.PromotionComputeMoment.ACC, SendType = PromotionAttribute.PromotionSendType.OverQtySend, ComputeBasis = PromotionAttribute.PromotionComputeBasis.Discount)]
        PromotionsMulQtySpecDiscount = 0x2e,

        // ---------------------- 以下是赠送优惠(60起)
        /// <summary>
        /// 买满M送N元
        /// </summary>
        [Description("买满M送N元")]
        [Promotion(TransNo = "FS", Supported = false, ComputeMoment = PromotionAttribute.PromotionComputeMoment.ACC, SendType = PromotionAttribute.PromotionSendType.OverAmountSend, ComputeBasis = PromotionAttribute.PromotionComputeBasis.CostOver)]
        PromotionsCostMSendN = 0x3c,

        /// <summary>
        /// 买满M减N元
        /// </summary>
        [Description("买满M减N元")]
        [Promotion(TransNo = "FR", ComputeMoment = PromotionAttribute.PromotionComputeMoment.ACC, SendType = PromotionAttribute.PromotionSendType.OverAmountSend, ComputeBasis = PromotionAttribute.PromotionComputeBasis.CostOver)]
        PromotionsCostMMinusN = 0x3d,

        /// <summary>
        /// 买满M加N元送商品
        /// </summary>
        [Description("买满M加N元送商品")]
        [Promotion(TransNo = "FI", ComputeMoment = PromotionAttribute.PromotionComputeMoment.ACC, SendType = PromotionAttribute.PromotionSendType.OverAmountSend, ComputeBasis = PromotionAttribute.PromotionComputeBasis.CostOver)]
        PromotionsCostMAddNSendItem = 0x3e,

        /// <summary>
        /// 买满多少个商品送赠品
        /// </summary>
        [Description("买满多少个商品送赠品")]
        [Promotion(TransNo = "FG", ComputeMoment = PromotionAttribute.PromotionComputeMoment.ACC, SendType = PromotionAttribute.PromotionSendType.OverQtySend, ComputeBasis = PromotionAttribute.PromotionComputeBasis.CostOver)]
        PromotionsOverQntySendPresent = 0x3f,

        /// <summary>
        /// 买满M送N元购物券
        /// </summary>
        [Description("买满M送N元购物券")]
        [Promotion(TransNo = "FL", Supported = false, ComputeMoment = PromotionAttribute.PromotionComputeMoment.ACC, SendType = PromotionAttribute.PromotionSendType.OverAmountSend, ComputeBasis = PromotionAttribute.PromotionComputeBasis.CostOver)]
        PromotionsCostMSendNCoupon = 0x40,

        /// <summary>
        /// 买满M个商品减N元
        /// </summary>
        [Description("买满M个商品减N元")]
        [Promotion(TransNo = "FM", Supported = false, ComputeMoment = PromotionAttribute.PromotionComputeMoment.ACC, SendType = PromotionAttribute.PromotionSendType.OverQtySend, ComputeBasis = PromotionAttribute.PromotionComputeBasis.CostOver)]
        PromotionsOverMQutyMinusN = 0x41,

        /// <summary>
        /// 满M元送优惠券
        /// </summary>
        [Description("买满M元送优惠券")]
        [Promotion(TransNo = "FV", ComputeMoment = PromotionAttribute.PromotionComputeMoment.ACC, SendType = PromotionAttribute.PromotionSendType.OverAmountSend, ComputeBasis = PromotionAttribute.PromotionComputeBasis.CostOver)]
        PromotionsCostMSendGiftVoucher = 0x42,

        /// <summary>
        /// 买满N数M元
        /// </summary>
        [Description("买满N数M元")]
        [Promotion(TransNo = "FP", Supported = true, ComputeMoment = PromotionAttribute.PromotionComputeMoment.ACC, SendType = PromotionAttribute.PromotionSendType.OverQtySend, ComputeBasis = PromotionAttribute.PromotionComputeBasis.CostOver)]
        PromotionsOverNPriceM = 0x43,

        // ---------------------- 以下是组合优惠(80起)

        /// <summary>
        /// 任选折 ([A任意N件]折)
        /// </summary>
        [Description("任选折")]
        [Promotion(TransNo = "DM", Supported = false, ComputeBasis = PromotionAttribute.PromotionComputeBasis.Mixed)]
        PromotionsDiffQutyDiffDiscount = 0x50
    }
}
