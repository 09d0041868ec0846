/*
 * Extends ApiResponse with a raw byte payload; DataBytes stays null unless assigned.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class DevLogGetResponse:ApiResponse
    {
        public byte[] DataBytes { get; set; }
    }
}
