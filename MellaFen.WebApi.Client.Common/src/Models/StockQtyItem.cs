/*
 * Carries only an item code and name, both strings left null unless set.
 */
using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
    [DataContract]
    public class StockQtyItem
    {
        [DataMember]
        public string ItemCode { get; set; }
        [DataMember]
        public string ItemName { get; set; }
    }
}
