/*
 * Extends ApiResponse with a role's identifier, code, name, branch text and an integer grant
 * level.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class GetRoleInfoResponse : ApiResponse
    {
        public long Id { get; set; }
        public string RoleCode { get; set; }
        public string Name { get; set; }
        public string Branch { get; set; }
        public int RoleGrant { get; set; } //1:总部权限 2:分店权限
    }
}
