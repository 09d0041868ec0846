using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 连锁单据List
    /// </summary>
    [DataContract]
    public class ChainSheetItemDto
    {
        /// <summary>
        /// 商品Id
        /// </summary>
        [DataMember]
        public long ItemId { get; set; }
        /// <summary>
        /// 商品价格
        /// </summary>
        [DataMember]
        public decimal Price { get; set; }
        /// <summary>
        /// 库存数
        /// </summary>
        [DataMember]
        public decimal StockQty { get; set; }
    }
}
