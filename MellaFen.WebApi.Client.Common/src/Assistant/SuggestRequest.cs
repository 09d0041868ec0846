/*
 * An ApiRequest carrying contacts and content as plain strings.
 */
namespace MellaFen.WebApi.Client.Common.Assistant
{
    public class SuggestRequest : Request.ApiRequest
    {
        public string Contacts { get; set; }

        public string Content { get; set; }
    }
}
