/*
 * Returns a nickname and a logo path, both as strings.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class WxNameResponse : ApiResponse
    {
        public string WxNickName { get; set; }
        public string logoPath { get; set; }
    }
}
