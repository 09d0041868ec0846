/*
 * An ApiRequest carrying a single item id, held as a string rather than a long.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class ItemIdGetRequest : ApiRequest
    {
        public string ItemId{ get; set; }
    }
}
