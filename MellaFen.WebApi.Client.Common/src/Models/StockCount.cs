/*
 * Holds two decimal totals, a sales amount and a purchase amount, with no logic; both start at 0.
 */
using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
    [DataContract]
    public class StockCount
    {
        /// <summary>
        /// 销售金额
        /// </summary>
        [DataMember]
        public decimal SalePrice { get; set; }
        /// <summary>
        /// 采购金额
        /// </summary>
        [DataMember]
        public decimal PurcPrice { get; set; }
    }
}
