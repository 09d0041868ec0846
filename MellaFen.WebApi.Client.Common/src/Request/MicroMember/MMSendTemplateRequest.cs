/*
 * Holds the fields of a template message to one user: tenant, template type, recipient openid,
 * target page, form id, content and emphasis keyword. It does not inherit MicroMemberBaseRequest,
 * so it repeats its own tenant and form_id.
 */
using MellaFen.WebApi.Client.Common.Response;
namespace MellaFen.WebApi.Client.Common.Request.MicroMember
{
    public class MMSendTemplateRequest
    {  
        public string Code { get; set; }
        public long TenantId { get; set; } 
        public TemplateTypeEnum templateType { get; set; } 
        public string openid { get; set; }
        public string page { get; set; } 
        public string form_id { get; set; }
        public string content { get; set; }
        public string emphasis_keyword { get; set; }
    }
}
