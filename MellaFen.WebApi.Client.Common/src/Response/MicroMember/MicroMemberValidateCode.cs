/*
 * Response carrying a single validation code string.
 */
namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    public class MicroMemberValidateCode : ApiResponse
    {
        public string ValidateCode { get; set; }
    }
}
