/*
 * Response holding a single string read from the JSON field code, into a lowercase property of the
 * same name.
 */
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.WechatMall.Response
{
    public class WechatMallMemberIsValidResponse
    {
        [JsonProperty("code")]
        public string code { get; set; }
    }
}
