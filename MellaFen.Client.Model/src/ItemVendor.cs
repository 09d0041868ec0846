namespace MellaFen.Client.Model
{
    /// <summary>
    /// Links an item, branch and vendor with a contract price. Every link field is nullable, so a
    /// row may leave some of them unset.
    /// </summary>
    public class ItemVendor : BaseEntity
    {
        /// <summary>
        /// 主键
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 门店
        /// </summary>
        public long? BranchId { get; set; }
        /// <summary>
        /// 商品
        /// </summary>
        public long? ItemId { get; set; }
        /// <summary>
        /// 供应商
        /// </summary>
        public long? VendorId { get; set; }
        /// <summary>
        /// 合同价
        /// </summary>
        public decimal? ContractPrice { get; set; }
    }
}
