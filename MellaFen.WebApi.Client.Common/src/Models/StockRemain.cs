/*
 * Row of a stock-on-hand report that gives an item's prices, quantity, branch, cost and sale
 * amounts. A read-only StatusName turns the integer Status into a display label.
 */
namespace MellaFen.WebApi.Client.Common.Models
{
    public class StockRemain
    {
        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public string UnitName { get; set; }

        public string CategoryName { get; set; }

        public string Specification { get; set; }

        public decimal SalePrice { get; set; }

        public decimal VipPrice { get; set; }

        public string SpecialPrice { get; set; }

        public decimal Qty { get; set; }

        public string BranchName { get; set; }

        public decimal CostAmount { get; set; }

        public decimal SaleAmount { get; set; }

        public decimal PurcCountPric { get; set; }

        public decimal SaleCountPric { get; set; }

        public int Status { get; set; }

        /// <summary>
        /// Computed on every read and has no setter. Status values 0 to 3 map to fixed labels, and
        /// any other value, such as 4 or -1, yields an empty string instead of an error.
        /// </summary>
        public string StatusName
        {
            get
            {
                switch(Status)
                {
                    case 0: return "正常";
                    case 1: return "停购";
                    case 2: return "停售";
                    case 3: return "淘汰";
                    default: return string.Empty;
                }
            }
        }
    }
}
