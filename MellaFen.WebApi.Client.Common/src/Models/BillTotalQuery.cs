using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Summary row for one receipt; PayKeyValuePair maps a payment key to its total, so a key
    /// repeated in the JSON cannot hold two amounts.
    /// </summary>
    public class BillTotalQuery
    {
        /// <summary>
        /// 小票号
        /// </summary>
        public string BillNo { get; set; }
        /// <summary>
        /// 销售方式 0 零售出库 2 零售退货
        /// </summary>
        public byte SaleWay { get; set; }
        /// <summary>
        ///营业日期
        /// </summary>
        public string OperDate { get; set; }
        /// <summary>
        /// 营业员编号
        /// </summary>
        public string OperatorCode { get; set; }
        /// <summary>
        ///金额
        /// </summary>
        public decimal SaleMoney { get; set; }
        /// <summary>
        /// 单据里的商品种类和总商品数量
        /// </summary>
        public decimal ItemCount { get; set; }
        /// <summary>
        /// 销售金额按支付方式的汇总
        /// </summary>
        public Dictionary<string, decimal> PayKeyValuePair { get; set; }
    }
}
