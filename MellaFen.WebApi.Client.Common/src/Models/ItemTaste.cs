using System.Runtime.Serialization;
using System;
namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// A taste option for an item. AmountOrDiscount is nullable, so null means no value was set.
    /// </summary>
    [DataContract]
    public class ItemTaste
    {
        /// <summary>
        /// 口味编号
        /// </summary>
        [DataMember]
        public long Id { get; set; }
        /// <summary>
        /// 口味名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// 口味类型
        /// </summary>
        [DataMember]
        public ItemTasteType Type { get; set; }
        /// <summary>
        /// 口味值
        /// </summary>
        [DataMember]
        public decimal? AmountOrDiscount { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Memo { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
