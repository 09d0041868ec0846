/*
 * Adds an integer msmsId to the shared micro-member fields.
 */
namespace MellaFen.WebApi.Client.Common.Request.MicroMember
{
    public  class MemberItemStoragesInfoRequest : MicroMemberBaseRequest
    {
        public int msmsId { get; set; }  
    }
}
