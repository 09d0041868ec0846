/*
 * Names a bill to confirm payment for, under the client/bill/confirmpay route.
 */
namespace MellaFen.WebApi.Client.Common.Request.Bills
{
    public class ConfirmPayRequest : ApiRequest
    {
        public string BillNo { get; set; }
        public override string GetApiName()
        {
            return "client/bill/confirmpay";
        }
    }

}
