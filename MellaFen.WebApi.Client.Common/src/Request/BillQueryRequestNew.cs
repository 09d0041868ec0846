/*
 * Queries bill details by bill number or mall order number, optionally narrowed by a
 * BillInfoQueryLimit and a date.
 */
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Request
{
    public class BillQueryRequestNew : ApiRequest
    {
        /// <summary>
        /// 单号查询
        /// </summary>
        public string Query { get; set; }
        /// <summary>
        /// 微商城订单号
        /// </summary>
        public string WechatmallOrderNo { get; set; }
        public BillInfoQueryLimit QueryLimit { get; set; }
        /// <summary>
        /// Kept as a string, so no date format is enforced here.
        /// </summary>
        public string QueryDate { get; set; }
        public override string GetApiName()
        {
            return "client/ClientBill/GetBillsInfo";
        }
    }
}
