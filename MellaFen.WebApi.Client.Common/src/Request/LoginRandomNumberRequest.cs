/*
 * Fieldless request that fetches a login random number from the client system route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class LoginRandomNumberRequest : ApiRequest
    {
        public override string GetApiName()
        {
            return "client/clientsystem/GetLoginRandomNumber";
        }
    }
}
