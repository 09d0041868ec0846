/*
 * Plain data record that links an item, a vendor and a branch by nullable ids and holds contract,
 * newest, minimum and maximum prices with an update time.
 */
using System;


namespace MellaFen.WebApi.Client.Common.Models
{
    public class ItemVendor
    {
        public long Id { get; set; }

        public long? BranchId { get; set; }

        public long? ItemId { get; set; }

        public long? VendorId { get; set; }

        public decimal? ContractPrice { get; set; }

        public DateTime UpdateTime { get; set; }

        public decimal? MaxPrice { get; set; }

        public decimal? MinPrice { get; set; }

        public decimal? NewestPrice { get; set; }
    }
}
