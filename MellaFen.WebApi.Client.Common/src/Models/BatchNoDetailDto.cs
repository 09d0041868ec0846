using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// One line of a stock count. ProfitLossQty and ProfitLossAmount are supplied from outside and
    /// are not computed from StockQty and CheckQty here.
    /// </summary>
    [DataContract]
    public class BatchNoDetailDto
    {
        /// <summary>
        /// 商品内码
        /// </summary>
        [DataMember]
        public long ItemId { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        [DataMember]
        public string ItemName { get; set; }
        /// <summary>
        /// 商品缩略图
        /// </summary>
        [DataMember]
        public string ImagePath { get; set; }
        /// <summary>
        /// ItemCode
        /// </summary>
        [DataMember]
        public string ItemCode { get; set; }
        /// <summary>
        /// 库存数量
        /// </summary>
        [DataMember]
        public decimal StockQty { get; set; }
        /// <summary>
        /// 成本价
        /// </summary>
        [DataMember]
        public decimal CostPrice { get; set; }
        /// <summary>
        /// 盘点数量
        /// </summary>
        [DataMember]
        public decimal CheckQty { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Memo { get; set; }
        /// <summary>
        /// 调整库存
        /// </summary>
        [DataMember]
        public string IsChangeStock { get; set; }
        /// <summary>
        /// 数量盈亏
        /// </summary>
        [DataMember]
        public decimal ProfitLossQty { get; set; }
        /// <summary>
        /// 金额盈亏
        /// </summary>
        [DataMember]
        public decimal ProfitLossAmount { get; set; }
    }
}
