/*
 * Lists payment methods; Count is filled independently of Payments, so iterate Payments itself
 * rather than relying on Count.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class PaymentsResponse : ApiResponse
    {
        /// <summary>
        /// 记录数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 支付方式列表
        /// </summary>
        public List<Payment> Payments { get; set; }
    }
}
