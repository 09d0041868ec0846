/*
 * Json.NET maps every property to a fixed wire name (publickey, privatekey, tiandianId, phone), so
 * renaming a C# property leaves the JSON unchanged.
 */
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Request.WxShop
{
    public class WxShopRegisterBackRequest
    {
        [JsonProperty("publickey")]
        public string PublicKey { get; set; }

        [JsonProperty("privatekey")]
        public string PrivateKey { get; set; }

        [JsonProperty("tiandianId")]
        public string TiandianId { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }
    }
}
