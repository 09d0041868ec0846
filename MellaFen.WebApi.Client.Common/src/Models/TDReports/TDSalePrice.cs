/*
 * Derives the average price per sale for a month from its amount and count.
 */
using System;

namespace MellaFen.WebApi.Client.Common.Models.TDReports
{
    public class TDSalePrice
    {
        public string Month { get; set; }

        public decimal SalePrice
        {
            // Rounded to two places, so 100 over 3 gives 33.33. A zero count gives 0.
            get { return SaleCount == 0 ? 0 : Math.Round(SaleAmount / SaleCount, 2); }
        }

        public decimal SaleCount { get; set; }
        public decimal SaleAmount { get; set; }
    }
}
