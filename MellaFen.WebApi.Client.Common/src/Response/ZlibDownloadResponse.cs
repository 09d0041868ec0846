/*
 * Returns a download payload as one string in Base64Data.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class ZlibDownloadResponse : ApiResponse
    {
        public string Base64Data { get; set; }
    }
}
