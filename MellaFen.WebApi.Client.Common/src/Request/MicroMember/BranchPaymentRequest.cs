/*
 * Adds a member id to the shared micro-member fields. No route is defined.
 */
namespace MellaFen.WebApi.Client.Common.Request.MicroMember
{
    public class BranchPaymentRequest : MicroMemberBaseRequest
    {
        public  long MemberId { get; set; }

   }
}
