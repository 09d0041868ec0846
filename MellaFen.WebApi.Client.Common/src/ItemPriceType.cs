/*
 * Lists price kinds with Chinese Description labels. Values do not follow declaration order:
 * TradePrice is 3 and DistributionPrice is 4, while the numbered variants come later, so callers
 * must rely on the numbers, not on position.
 */
using System.ComponentModel;

namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 商品价格类型
    /// </summary>
    public enum ItemPriceType : byte
    {
        /// <summary>
        /// 进货价
        /// </summary>
        [Description("进货价")]
        PurcPrice = 0x00,

        /// <summary>
        /// 零售价
        /// </summary>
        [Description("零售价")]
        SalePrice = 0x01,

        /// <summary>
        /// 最低售价
        /// </summary>
        [Description("最低售价")]
        MinPrice = 0x02,

        /// <summary>
        /// 会员价（门店会员价）
        /// </summary>
        [Description("会员价")]
        VipPrice = 0x05,

        /// <summary>
        /// VipPrice2 through VipPrice5 continue from VipPrice's 5, taking the values 6 to 9.
        /// </summary>
        [Description("会员价2")]
        VipPrice2 = 0x06,

        [Description("会员价3")]
        VipPrice3 = 0x07,

        [Description("会员价4")]
        VipPrice4 = 0x08,

        [Description("会员价5")]
        VipPrice5 = 0x09,

        /// <summary>
        /// 批发价
        /// </summary>
        [Description("批发价")]
        TradePrice = 0x03,

        /// <summary>
        /// TradePrice2 through TradePrice5 take the values 10 to 13, not adjacent to TradePrice's
        /// 3.
        /// </summary>
        [Description("批发价2")]
        TradePrice2 = 0x0a,

        [Description("批发价3")]
        TradePrice3 = 0x0b,

        [Description("批发价4")]
        TradePrice4 = 0x0c,

        [Description("批发价5")]
        TradePrice5 = 0x0d,

        /// <summary>
        /// 配送价
        /// </summary>
        [Description("配送价")]
        DistributionPrice = 0x04
    }
}
