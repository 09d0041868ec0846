/*
 * Result envelope with a status, a message and an untyped data payload. Both enums use
 * StringEnumConverter, so Newtonsoft.Json writes them as names rather than numbers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class CustomActionResult
    {

        [JsonConverter(typeof(StringEnumConverter))]
        public Status status { get; set; }

        public Message message { get; set; }

        public object data { get; set; }
    }

    public class Message
    {
        public string msg { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public MsgType type { get; set; }
    }
}
