using System.ComponentModel;

namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 商品口味类型
    /// 【做法、做法加价、特价牌、折扣牌、加价、数量加价】
    /// </summary>
    public enum ItemTasteType : byte
    {
        /// <summary>
        /// 做法口味
        /// </summary>
        [Description("做法")]
        Flavor = 0,

        /// <summary>
        /// 特价牌
        /// </summary>
        [Description("特价牌")]
        SpecialPrice = 1,

        /// <summary>
        /// 折扣牌
        /// </summary>
        [Description("折扣牌")]
        DiscountPrice = 2,

        /// <summary>
        /// 加价
        /// </summary>
        [Description("加价")]
        AddPrice = 3,

        /// <summary>
        /// 数量加价
        /// </summary>
        [Description("数量加价")]
        AddQtyPrice = 4
    }
}
