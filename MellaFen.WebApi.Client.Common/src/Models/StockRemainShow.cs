using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// A stock balance row for reports. The two totals are supplied from outside, not computed from
    /// RemainQty and CostPrice.
    /// </summary>
    [DataContract]
    public class StockRemainShow
    {
        [DataMember]
        public string ItemCode { get; set; }
        [DataMember]
        public string ItemName { get; set; }
        [DataMember]
        public decimal RemainQty { get; set; }
        [DataMember]
        public decimal CostPrice { get; set; }
        [DataMember]
        public string UnitName { get; set; }
        //ItemCode	编号
        //ItemName	名称
        //RemainQty	库存
        //CostPrice	成本价
        //UnitName	单位
        //PurcCountPric	采购金额
        //SaleCountPric	销售金额
        /// <summary>
        /// 采购金额
        /// </summary>
        [DataMember]
        public decimal PurcCountPric { get; set; }
        /// <summary>
        /// 销售金额
        /// </summary>
        [DataMember]
        public decimal SaleCountPric { get; set; }
    }
}
