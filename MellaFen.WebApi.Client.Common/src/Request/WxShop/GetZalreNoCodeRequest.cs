/*
 * Sends the branch code under the lowercase JSON name branchno.
 */
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Request.WxShop
{
    public class GetZalreNoCodeRequest
    {
        [JsonProperty("branchno")]
        public string BranchCode { get; set; }
    }
}
