/*
 * Provides the common base for micro-member requests: tenant, branch, OpenId, form_id, code and
 * bill number. It has no base class and no route.
 */
namespace MellaFen.WebApi.Client.Common.Request.MicroMember
{
    public class MicroMemberBaseRequest
    {
        public long TenantId { get; set; }
        public long BranchId { get; set; }
        public string OpenId { get; set; }
        public string form_id { get; set; }
        public string code { get; set; }
		
		public string BillNo { get; set; }
    } 
}
