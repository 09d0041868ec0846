/*
 * Asks for payments by bill number, with an IsAll flag, under the client/bill/querypay route.
 */
namespace MellaFen.WebApi.Client.Common.Request.Bills
{
    public class QueryPayRequest : ApiRequest
    {
        public string BillNo { get; set; }
        public bool IsAll { get; set; }
        public override string GetApiName()
        {
            return "client/bill/querypay";
        }
    }

    /// <summary>
    /// A plain holder of branch id, branch name and content. Nothing in this file ties it to the
    /// request above.
    /// </summary>
    public class QueryPayData
    {
        public long BranchId { get; set; }
        public string BranchName { get; set; }
        public string Content { get; set; }
    }
}
