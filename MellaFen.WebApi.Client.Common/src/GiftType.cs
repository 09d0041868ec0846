using System.ComponentModel;

namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// How a line became a gift; zero means the line is not a gift.
    /// </summary>
    public enum GiftType : byte
    {
        /// <summary>
        /// 非赠品
        /// </summary>
        None = 0x00,

        /// <summary>
        /// 零售价为0的赠品
        /// </summary>
        ZeroSalePrice = 0x01,

        /// <summary>
        /// 手工操作单行送出的赠品
        /// </summary>
        ManualOperation = 0x02,

        /// <summary>
        /// 促销送出赠品
        /// </summary>
        PromotionGift = 0x03
    }

    /// <summary>
    /// Member names and Description texts are identical and form the display label; renaming a
    /// member changes what it serializes to as text.
    /// </summary>
    public enum GiftVoucherTypeEnum : byte
    {
        /// <summary>
        /// 全场代金券
        /// </summary>
        [Description("全场代金券")]
        全场代金券 = 0x00,

        /// <summary>
        /// 类别代金券
        /// </summary>
        [Description("类别代金券")]
        类别代金券 = 0x01,

        /// <summary>
        /// 单品代金券
        /// </summary>
        [Description("单品代金券")]
        单品代金券 = 0x02,

        /// <summary>
        /// 类别折扣券
        /// </summary>
        [Description("类别折扣券")]
        类别折扣券 = 0x03,

        /// <summary>
        /// 全场折扣券
        /// </summary>
        [Description("全场折扣券")]
        全场折扣券 = 0x04,

        /// <summary>
        /// 单品折扣券
        /// </summary>
        [Description("单品折扣券")]
        单品折扣券 = 0x05,

        /// <summary>
        /// 兑换券
        /// </summary>
        [Description("兑换券")]
        兑换券 = 0x06
    }

    /// <summary>
    /// Validity mode of a gift voucher.
    /// </summary>
    public enum GiftVoucherValidTypeEnum : byte
    {
        自定义 = 0x00,
        固定日期 = 0x01
    }
}
