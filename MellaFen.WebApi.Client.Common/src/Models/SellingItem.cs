/*
 * Reports one item by code and name with a decimal quantity, so fractional amounts such as 1.5
 * fit; it has no logic.
 */
using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
    [DataContract]
    public class SellingItem
    {
        /// <summary>
        /// 编码
        /// </summary>
        [DataMember]
        public string ItemCode { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string ItemName { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        public decimal Qty { get; set; }
    }
}
