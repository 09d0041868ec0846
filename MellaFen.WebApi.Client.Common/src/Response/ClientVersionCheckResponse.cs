/*
 * Extends ApiResponse with one string flag carrying the review state.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
   public class ClientVersionCheckResponse : ApiResponse
    {
        public string Inreviewing { get; set; } // 1 审核中 2审核完
    }
}
