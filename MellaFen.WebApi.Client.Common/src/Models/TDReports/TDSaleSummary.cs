/*
 * Models a month's sales summary with a list of name/value pay entries. TDWhsleSummary holds a
 * separate amount, a profit and per-customer amounts. Both classes that own a list create it in
 * their constructor, so neither list starts out null.
 */
using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Models.TDReports
{
    public class TDSaleSummary
    {
        public TDSaleSummary()
        {
            PayItems = new List<TDSaleSummaryPayItem>();
        }

        public string Month { get; set; }
        public decimal SaleAmount { get; set; }
        public decimal SavingAmount { get; set; }
        public decimal SaleProfit { get; set; }
        public decimal SaleCount { get; set; }

        public decimal SalePrice
        {
            // Same rule as TDSalePrice: amount over count, rounded to two places, with 0 when the
            // count is 0.
            get { return SaleCount == 0 ? 0 : Math.Round(SaleAmount / SaleCount, 2); }
        }

        public List<TDSaleSummaryPayItem> PayItems { get; set; }
    }

    public class TDSaleSummaryPayItem
    {
        /// <summary>
        /// Each entry is a plain name and value pair, with no derived fields.
        /// </summary>
        public string Name { get; set; }
        public decimal Value { get; set; }
    }

    public class TDWhsleSummary
    {
        public TDWhsleSummary()
        {
            Details = new List<TDWhsleSummaryItem>();
        }

        public decimal Amount { get; set; }
        public decimal ProfitAmount { get; set; }
        public List<TDWhsleSummaryItem> Details { get; set; }
    }

    public class TDWhsleSummaryItem
    {
        public string CustomerName { get; set; }
        public decimal Amount { get; set; }
    }
}
