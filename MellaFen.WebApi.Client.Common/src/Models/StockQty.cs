/*
 * Pairs an item id with a decimal quantity; both are non-nullable, so an unset quantity reads as
 * 0.
 */
using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
    [DataContract]
    public class StockQty
    {
        /// <summary>
        /// 商品编号
        /// </summary>
        [DataMember]
        public long ItemId { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        public decimal Qty { get; set; }
    }
}
