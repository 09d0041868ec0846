/*
 * Adds a QR code string to the shared micro-member fields.
 */
namespace MellaFen.WebApi.Client.Common.Request.MicroMember
{ 
    public class MicMemberCodeRequest: MicroMemberBaseRequest
    {
        public string QRcode { get; set; }

    }
}
