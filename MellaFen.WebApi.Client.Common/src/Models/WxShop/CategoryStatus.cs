/*
 * Carries a category code and its online status; Json.NET reads and writes them under the
 * lowercase names categoryno and onlinestatus.
 */
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models.WxShop
{
    public class CategoryStatus
    {
        /// <summary>
        /// 类别代码
        /// </summary>
        [JsonProperty(PropertyName = "categoryno")]
        public string CategoryCode { get; set; }
        /// <summary>
        /// 在线状态
        /// </summary>
        [JsonProperty(PropertyName = "onlinestatus")]
        public int OnlineStatus { get; set; }
    }
}
