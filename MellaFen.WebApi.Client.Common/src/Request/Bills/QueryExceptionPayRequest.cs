/*
 * Has the same fields as QueryPayRequest, a bill number and an IsAll flag, but returns the
 * queryexceptionpay route.
 */
namespace MellaFen.WebApi.Client.Common.Request.Bills
{
    public class QueryExceptionPayRequest : ApiRequest
    {
        public string BillNo { get; set; }
        public bool IsAll { get; set; }
        public override string GetApiName()
        {
            return "client/bill/queryexceptionpay";
        }
    }
}
