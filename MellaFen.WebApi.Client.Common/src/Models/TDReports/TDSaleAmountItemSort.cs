/*
 * Groups per-item sale amounts under one month. The constructor creates the list, so Items starts
 * empty rather than null.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Models.TDReports
{
    public class TDSaleAmountItemSort
    {
        public TDSaleAmountItemSort()
        {
            Items = new List<TDSaleAmountItemSortItem>();
        }

        public string Month { get; set; }
        public List<TDSaleAmountItemSortItem> Items { get; set; }
    }

    public class TDSaleAmountItemSortItem
    {
        public int Id { get; set; }
        public string ItemName { get; set; }
        public decimal SaleAmount { get; set; }
    }
}
