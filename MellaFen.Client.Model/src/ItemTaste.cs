/*
 * Taste or add-on option with a name, a type and an optional amount. GetDisplayName builds a
 * prefixed label and calls GetFormatAmount, which calls GetAmount for the charge.
 */
using System;
using MellaFen.Client.Common;
using MellaFen.WebApi.Client.Common;

namespace MellaFen.Client.Model
{
    /// <summary>
    /// POSPro的商品口味
    /// </summary>
    public class ItemTaste : BaseEntity
    {
        /// <summary>
        /// 主键id
        /// <remarks>沿用旧的Id作为SecCode使用</remarks>
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 口味名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 口味类型
        /// </summary>
        public ItemTasteType Type { get; set; }

        /// <summary>
        /// 加价金额
        /// </summary>
        public decimal? AmountOrDiscount { get; set; }

        /// <summary>
        /// 备注信息
        /// <remarks>方便接口端保存这口耐逻辑信息，比如加菜鸟加10%这样的逻辑描述(获取特定店铺口味时需要桌台信息)</remarks>
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// Matches add-price and per-quantity add-price tastes, and also Type 0, the enum default,
        /// so a taste whose type was never set counts as add-price.
        /// </summary>
        public static readonly Func<ItemTaste, bool> ITEMTATER_ADDPRICE_FUNC = f =>
            f.Type == ItemTasteType.AddPrice || f.Type == 0 || f.Type == ItemTasteType.AddQtyPrice;
        
        /// <summary>
        /// 获取显示信息
        /// </summary>
        /// <param name="measureFlag"></param>
        /// <param name="qty">数量就是</param>
        /// <param name="includeStartFlag">是否包含开始字符A-,F-,Q-</param>
        /// <returns></returns>
        public string GetDisplayName(string measureFlag, decimal qty, bool includeStartFlag)
        {
            const string ADDPRCIE_START = "A-";
            const string DISCOUNT_START = "F-";
            const string ADD_QTY_PRICE_START = "Q-";
            // Without the flag the label is just Name; with it, AddPrice gives A-, AddQtyPrice
            // gives Q-, and every other type falls to F-, e.g. an AddPrice taste named Spicy
            // becomes A-Spicy.
            var tName = (includeStartFlag
                             ? (Type == ItemTasteType.AddPrice
                                    ? ADDPRCIE_START
                                    : Type == ItemTasteType.AddQtyPrice ? ADD_QTY_PRICE_START : DISCOUNT_START)
                             : "") + Name;
            // formatEmptyAmount is false, so a taste with no positive amount adds no suffix; the
            // per-quantity switch follows the taste's own type.
            var msg = GetFormatAmount(measureFlag, qty, false, true,true, Type == ItemTasteType.AddQtyPrice);
            return !msg.HasValue() ? string.Format("{0}", tName) : string.Format("{0}:{1}", tName, msg);
        }

        /// <summary>
        /// 按数量多少获取实际的加价额
        /// </summary>
        /// <param name="measureFlag"></param>
        /// <param name="qty"></param>
        /// <param name="isAddQtyPrice">是否是按件数加价</param>
        /// <returns></returns>
        public decimal GetAmount(string measureFlag, decimal qty, bool isAddQtyPrice = false)
        {
            // The lifted comparison is false for null, so null, zero and negative amounts all
            // return zero.
            if (AmountOrDiscount > 0)
            {
               // The multiplier is 1 only for measure flag Z without per-quantity pricing: amount
               // 2 with qty 3 gives 2 for Z, 6 for any other flag, and 6 for Z when isAddQtyPrice
               // is true.
               return AmountOrDiscount.Value * (measureFlag == "Z" && !isAddQtyPrice ? 1 : qty);
            }
            return decimal.Zero;
        }

        /// <summary>
        /// 获取格式化金额，强制显示起始符￥
        /// </summary>
        /// <param name="measureFlag"></param>
        /// <param name="qty"></param>
        /// <param name="formatEmptyAmount">是否显示空的属性</param>
        /// <param name="showCashFlag">显示￥符号</param>
        /// <param name="cut">采用四舍五入</param>
        /// <param name="isAddQtyPrice">是否是按件数加价</param>
        /// <returns></returns>
        public string GetFormatAmount(string measureFlag, decimal qty, bool formatEmptyAmount,bool showCashFlag,
                                      bool cut, bool isAddQtyPrice = false)
        {
            decimal amount = GetAmount(measureFlag, qty, isAddQtyPrice);
            string cmout = cut ? amount.ToCutAmountString() : amount.ToAmountString();
            if (!(AmountOrDiscount > 0))
            {//已经是不大于0的值
                // Reached only when GetAmount returned zero for the same reason; formatEmptyAmount
                // picks between the formatted zero and an empty string.
                return formatEmptyAmount ? cmout : "";
            }
            
            //不能有金额为0的异常
            return (showCashFlag ? "￥" : "") + cmout;
            
        }
    }
}
