/*
 * Holds one access token string.
 */
namespace MellaFen.WebApi.Client.Common.Request.MicroMember
{
    public class WXToken
    {
        public string Access_token { get; set; }
    }
}
