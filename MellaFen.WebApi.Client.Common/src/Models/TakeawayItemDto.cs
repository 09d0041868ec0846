/*
 * Pairs two long item ids, EItemId and ItemId, with a free-form Type string; the class has no
 * logic or validation.
 */
using System;
using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 外卖商品Dto
    /// </summary>
    [DataContract]
    public class TakeawayItemDto
    {
        [DataMember]
        public long EItemId { get; set; }

        [DataMember]
        public long ItemId { get; set; }

        /// <summary>
        /// 外卖类型
        /// </summary>
        [DataMember]
        public string Type { get; set; }
    }
}
