/*
 * Returns a single Url string on top of ApiResponse.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
   public class UploadFileResponse:ApiResponse
    {
       public string Url { get; set; }
    }
}
