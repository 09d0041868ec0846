using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 产品付款初始化 返回
    /// </summary>
    public class ProductPaymentInitResponse : ApiResponse
    {
        /// <summary>
        /// 功能名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 产品价格
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 可用的红包总额
        /// </summary>
        public decimal TotalRedEnvelopeAmount { get; set; }

        /// <summary>
        /// 可用的红包
        /// </summary>
        public List<RedEnvelope> RedEnvelopeList { get; set; }

        /// <summary>
        /// 门店集合
        /// </summary>
        public List<BranchExpiration> Branchs { get; set; }
    }
}
