/*
 * Parameterless request whose only content is the lower-case daily bill query route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class BillWGDayQueryRequest : ApiRequest
    {
        public override string GetApiName()
        {
            return "client/clientbill/billwgdayquery";
        }
    }
}
