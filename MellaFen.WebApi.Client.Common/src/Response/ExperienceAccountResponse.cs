/*
 * Extends ApiResponse with one flag, which defaults to false if never set.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class ExperienceAccountResponse:ApiResponse
    {
        public bool IsExistTenant { get; set; }
    }
}
