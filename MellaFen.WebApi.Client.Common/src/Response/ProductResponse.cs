/*
 * Describes one product for display and cart use: code, name, unit, specification, several price
 * fields and the cart quantity.
 */
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class ProductResponse : ApiResponse
    {
        /// <summary>
        /// 产品编号
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 产品价格
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 计量单位值
        /// </summary>
        public string UnitName { get; set; }

        public string Specification { get; set; }

        /// <summary>
        /// VipPrice, MinPrice, CostPrice, SpecialPrice and SalePrice sit beside Price as separate
        /// decimals; nothing here picks one of them, and each reads 0 when unset.
        /// </summary>
        public decimal VipPrice { get; set; }

        public decimal MinPrice { get; set; }

        public decimal CostPrice { get; set; }

        public decimal SpecialPrice { get; set; }

        public decimal SalePrice { get; set; }

        /// <summary>
        /// 购物车数量,商品详情页后机返回
        /// </summary>
        public int Qty { get; set; }
    }
}
