/*
 * Brand row from the WeChat mall API, mapping brand_no, brand_name, parentno and parentname onto
 * Code, Name, ParentCode and ParentName.
 */
using Newtonsoft.Json;
using MellaFen.WebApi.Client.Common.WechatMall.Models;

namespace MellaFen.WebApi.Client.Common.WechatMall.Response
{
    /// <summary>
    /// JsonObject only sets the contract id to pr_wxsf_item_brand; the property names come from
    /// each JsonProperty. Any further members come from WechatMallEntityBase.
    /// </summary>
    [JsonObject("pr_wxsf_item_brand")]
    public class WechatMallItemBrandResponse : WechatMallEntityBase
    {
        /// <summary>
        /// 编码
        /// </summary>
        [JsonProperty("brand_no")]
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty("brand_name")]
        public string Name { get; set; }

        /// <summary>
        /// 父级编码
        /// </summary>
        [JsonProperty("parentno")]
        public string ParentCode { get; set; }

        /// <summary>
        /// 父级名称
        /// </summary>
        [JsonProperty("parentname")]
        public string ParentName { get; set; }
    }
}
