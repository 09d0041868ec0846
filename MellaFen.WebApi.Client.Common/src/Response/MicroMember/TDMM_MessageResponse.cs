/*
 * Generic action result: a status, a message and an untyped data payload. Both enum fields are
 * serialized as their names through StringEnumConverter rather than as numbers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    public class Message
    {
        public string msg { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public MsgType type { get; set; }
    }
    public class CustomActionResult
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public Status status { get; set; }
        public Message message { get; set; }
        public object data { get; set; }
    }
}
