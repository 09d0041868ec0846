/*
 * Filters score orders by start and end date, member code and phone.
 */
namespace MellaFen.WebApi.Client.Common.Request.ClientWechatMall
{
    public class GetScoreOrderRequest : ApiRequest
    {

        /// <summary>
        /// The date bounds are plain strings and are not parsed or ordered here.
        /// </summary>
        public string StartDate { get; set; }

        public string EndDate { get; set; }

        public string MemberCode { get; set; }

        public string Phone { get; set; }

        public override string GetApiName()
        {
            return "client/ClientScoreOrder/GetScoreOrder";
        }
    }
}
