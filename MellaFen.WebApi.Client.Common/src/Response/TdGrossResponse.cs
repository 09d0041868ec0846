using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// Gross profit totals. The totals are preformatted strings, while each row in GrossList mixes
    /// strings and decimals.
    /// </summary>
    public class TDGrossResponse: ApiResponse
    {
        /// <summary>
        /// 总毛利
        /// </summary>
        public string TotalProfit { get; set; }

        /// <summary>
        /// 总毛利率
        /// </summary>
        public string TotalRate { get; set; }

        /// <summary>
        /// 销售cost
        /// </summary>
        public string  TotalSaleCostAmount { get; set; }

        /// <summary>
        /// 销售零售价
        /// </summary>
        public string TotalSaleAmount { get; set; }

        /// <summary>
        /// One entry per date.
        /// </summary>
        public List<Gross> GrossList { get; set; }
    }

    /// <summary>
    /// Gross profit for one date. Profit and Rate are strings, while SaleAmount and SaleCostAmount
    /// are decimals.
    /// </summary>
    public class Gross
    {
        /// <summary>
        /// 毛利日期
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// 毛利额
        /// </summary>
        public string Profit { get; set; }

        /// <summary>
        /// 销售零售价
        /// </summary>
        public decimal SaleAmount { get; set; }

        /// <summary>
        /// 毛利率
        /// </summary>
        public string Rate { get; set; }

        /// <summary>
        /// 销售cost
        /// </summary>
        public decimal  SaleCostAmount { get; set; }
    }
}
