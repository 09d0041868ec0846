/*
 * Defines a string constant used as an error code value.
 */
namespace MellaFen.WebApi.Client.Common
{
    public class ErrorCode
    {
        public const string ClientVersionToolower = "10001";
    }
}
