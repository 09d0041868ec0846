/*
 * An ApiRequest naming an array of ad item ids and one device id.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class LstTenantAdPlansGetRequest : ApiRequest
    {
        public long[] AdItemIds { get; set; }

        public string DeviceId { get; set; }
    }
}
