/*
 * Template title list on top of WxResponse; count is a string, and each TemplateTitle holds tid,
 * title, type and categoryId as strings.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.WxApp
{
    public class WxPubTemplateTitleList : WxResponse
    {
        public string count { get; set; }

        public List<TemplateTitle> TemplateTitleList { get; set; }
    }

    public class TemplateTitle
    {
        public string tid { get; set; }

        public string title { get; set; }

        public string type { get; set; }

        public string categoryId { get; set; }
    } 
}
