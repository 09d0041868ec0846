/*
 * Extends Item with only a MasterId; the parameterless constructor sets nothing, so MasterId
 * starts at 0.
 */
using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 促销例外商品
    /// </summary>
    [DataContract]
    public class PromotionExcept : Item
    {
        public PromotionExcept() { }
        /// <summary>
        /// 主单编号
        /// </summary>
        [DataMember]
        public long MasterId { get; set; }
    }
}
