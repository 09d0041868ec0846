/*
 * Groups per-item profits under one month. The constructor creates the list, so Items starts empty
 * rather than null.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Models.TDReports
{
    public class TDSaleProfitItemSort
    {
        public TDSaleProfitItemSort()
        {
            Items = new List<TDSaleProfitItemSortItem>();
        }

        public string Month { get; set; }
        public List<TDSaleProfitItemSortItem> Items { get; set; }
    }

    public class TDSaleProfitItemSortItem
    {
        public int Id { get; set; }
        public string ItemName { get; set; }
        public decimal Profit { get; set; }
    }
}
