/*
 * Maps one extra barcode in Code to an item through ItemId, scoped by TenantId, for
 * one-item-many-codes lookup.
 */
namespace MellaFen.Client.Model
{
    public class ItemMultcode : BaseEntity
    {
        public long Id { get; set; }

        public long TenantId { get; set; }

        /// <summary>
        /// 一物多码条码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        public long ItemId { get; set; }
    }
}
