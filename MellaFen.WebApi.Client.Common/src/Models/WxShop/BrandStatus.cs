/*
 * Carries a brand code and its online status; Json.NET reads and writes them under the lowercase
 * names brandno and onlinestatus.
 */
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models.WxShop
{
    public class BrandStatus
    {
        /// <summary>
        /// 品牌代码
        /// </summary>
        [JsonProperty(PropertyName = "brandno")]
        public string BrandCode { get; set; }
        /// <summary>
        /// 在线状态
        /// </summary>
        [JsonProperty(PropertyName = "onlinestatus")]
        public int OnlineStatus { get; set; }
    }
}
