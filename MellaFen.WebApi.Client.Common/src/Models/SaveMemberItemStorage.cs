namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Item stock value sent when saving member item storage.
    /// </summary>
    public class SaveMemberItemStorage
    {
        /// <summary>
        /// 商品Id
        /// </summary>
        public long ItemId { get; set; }

        /// <summary>
        /// 当前商品库存
        /// </summary>
        public decimal CurrentStorageQty { get; set; }
    }
}
