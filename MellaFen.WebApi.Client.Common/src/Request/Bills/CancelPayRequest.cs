/*
 * Carries a bill number and operation date for cancelling a payment, paired with the
 * client/bill/cancelpay route.
 */
namespace MellaFen.WebApi.Client.Common.Request.Bills
{
    public class CancelPayRequest : ApiRequest
    {
        public string BillNo { get; set; }
        /// <summary>
        /// Kept as a string, so the date format is not checked on this side.
        /// </summary>
        public string Operdate { get; set; }

        public override string GetApiName()
        {
            return "client/bill/cancelpay";
        }
    }
}
