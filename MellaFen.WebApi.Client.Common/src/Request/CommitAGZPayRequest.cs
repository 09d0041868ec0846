/*
 * Submits the return of a credit sale payment for a bill. It carries the branch, payment code,
 * returned amount, card and order references, payment time and operator.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    ///取消赊销提交
    /// </summary>
    public class CommitAGZPayRequest : ApiRequest
    {

        public string BillNo { get; set; }
        public long BranchId { get; set; }
        public string PaymentCode { get; set; }
        public decimal ReturnAmount { get; set; }
        public string PayCardNo { get; set; }
        public string PayOrderNo { get; set; }
        /// <summary>
        /// Card and order fields are plain strings with no format checks here.
        /// </summary>
        public string PayCardType { get; set; }
        /// <summary>
        /// 付款时间
        /// </summary>
        public string OperDate { get; set; }

        public long Operid { get; set; }
        public override string GetApiName()
        {
            return "client/clientbill/ReturnGiveCreditPayCommit";
        }
    }
}
