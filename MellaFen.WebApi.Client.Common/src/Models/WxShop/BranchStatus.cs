/*
 * Carries a branch code and its online status; Json.NET reads and writes them under the lowercase
 * names branchno and onlinestatus.
 */
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models.WxShop
{
    public class BranchStatus
    {
        /// <summary>
        /// 营业机构代码
        /// </summary>
        [JsonProperty(PropertyName = "branchno")]
        public string BranchCode { get; set; }
        /// <summary>
        /// 在线状态
        /// </summary>
        [JsonProperty(PropertyName = "onlinestatus")]
        public int OnlineStatus { get; set; }
    }
}
