/*
 * Response returning the picture content as a string property, PicBytes.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class MiniProgramCodeQueryResponse:ApiResponse
    {
        public string PicBytes { get; set; }
    }
}
