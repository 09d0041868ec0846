/*
 * Fieldless request that lists register devices through the pos client list route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 获取当前设备
    /// </summary>
    public class PosClientListRequest : ApiRequest
    {
        public override string GetApiName()
        {
            return "client/posclient/list";
        }
    }
}
