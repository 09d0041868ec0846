/*
 * An ApiRequest carrying phone, validate code and password as plain strings.
 */
namespace MellaFen.WebApi.Client.Common.Assistant
{
    public class RetrievePasswordRequest : Request.ApiRequest
    {
        public string Phone { get; set; }

        public string ValidateCode { get; set; }

        public string Password { get; set; }
    }
}
