/*
 * Asks for a score order to print by order number and date, under the GetScoreOrderForPrint route.
 */
namespace MellaFen.WebApi.Client.Common.Request.ClientWechatMall
{
    public class GetScoreOrderForPrintRequest : ApiRequest
    {

        public string OrderNo { get; set; }

        /// <summary>
        /// A string, so no date format is enforced here.
        /// </summary>
        public string OrderDate { get; set; }
         
        public override string GetApiName()
        {
            return "client/ClientScoreOrder/GetScoreOrderForPrint";
        }
    }
}
