/*
 * Base of the Wx types, holding errcode and errmsg outside ApiResponse; two subclasses each add
 * one template id.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class WxResponse
    {
        public int errcode { get; set; }

        public string errmsg { get; set; }
    }

    public class WxTemplateResponse : WxResponse
    {
        public string template_id { get; set; }
    }

    public class SWxTemplateResponse : WxResponse
    {
        public string priTmplId { get; set; }
    }
}
