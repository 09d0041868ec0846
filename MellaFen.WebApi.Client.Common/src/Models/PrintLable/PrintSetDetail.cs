/*
 * Holds one item row for label printing: codes, descriptive text, and the normal, weighed, special
 * and member prices a label can show. All dates and flags are kept as strings, so any parsing is
 * left to the code that reads them.
 */
namespace MellaFen.WebApi.Client.Common.Models.PrintLable
{
    public class PrintSetDetail
    {

        public long Id { get; set; }
        public long TenantId { get; set; }
        public long BranchId { get; set; }
        public long ItemId { get; set; }
        /// <summary>
        /// The selection state is a string, not a bool.
        /// </summary>
        public string Checked { get; set; }
        public int PrintCount { get; set; }
        public string ItemCode { get; set; }
        public string Multcode { get; set; }
        public string ItemName { get; set; }
        public string Producer { get; set; }
        public string Specification { get; set; }
        public string UnitName { get; set; }
        public decimal SalePrice { get; set; }
        public decimal WeighSalePrice { get; set; }
        public decimal SpecialPrice { get; set; }
        public decimal WeighSpecialPrice { get; set; }
        public string SpecialBeginDate { get; set; }
        public string SpecialEndDate { get; set; }
        public decimal VipPrice { get; set; }
        public decimal VipSpecialPrice { get; set; }
        public string VipSpecialBeginDate { get; set; }
        public string VipSpecialEndDate { get; set; }
        public string BrandName { get; set; }
        public string SelfCode { get; set; }
        public string Level { get; set; }
        /// <summary>
        /// Nullable, so an item can carry no validity period at all; as a short it cannot exceed
        /// 32767.
        /// </summary>
        public short? ValidityDays { get; set; }
        public string MeasureFlag { get; set; }
        public string Color { get; set; }
        public string Size { get; set; }


    }
}
