/*
 * Stands alone rather than inheriting MicroMemberBaseRequest. It identifies a tenant, branch,
 * sheet and member, all as long ids.
 */
namespace MellaFen.WebApi.Client.Common.Request.MicroMember
{
    public class MemberProjectUseCodeRequest 
    {
        public long TenantId { get; set; }
        public long BranchId { get; set; }
        public long SheetId { get; set; }
        public long MemberId { get; set; }
    }
}
