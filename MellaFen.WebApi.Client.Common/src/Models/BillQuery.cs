using System.Collections.Generic;
using Newtonsoft.Json;
namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Receipt lookup row. MasterId is JsonIgnore, so it never comes from the server and must be
    /// filled locally if needed.
    /// </summary>
    public class BillQuery
    {
        /// <summary>
        /// 小票表Id
        /// </summary>
        [JsonIgnore]
        public long MasterId { get; set; }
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
        public string OperCode { get; set; }
        /// <summary>
        ///合计数量
        /// </summary>
        public decimal ItemCount { get; set; }
        /// <summary>
        ///金额
        /// </summary>
        public decimal SaleMoney { get; set; }
        /// <summary>
        /// 支付信息
        /// </summary>
        public List<PayFlow> PayFlows { get; set; }

        /// <summary>
        /// 已退单数量
        /// </summary>
        public decimal HasReturnItemCount { get; set; }
        /// <summary>
        ///备注
        /// </summary>
        public string Memo { get; set; }
    }
}
