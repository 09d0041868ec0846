/*
 * Calls the tenant existence check route with no fields of its own; the route lacks the client
 * prefix.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 判断账号是否为体验账号
    /// </summary>
    public class ExperienceAccountRequest : ApiRequest
    {
        public override string GetApiName()
        {
            return "clientsystem/IsExistTenant";
        }
    }
}
