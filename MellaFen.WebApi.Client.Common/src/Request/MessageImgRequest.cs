/*
 * Fieldless request for the released message carousel images route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class MessageImgRequest : ApiRequest
    {
        public override string GetApiName()
        {
            return "client/clientsystem/GetReleaseMessageCarousel";
        }
    }
}
