/*
 * Holds two strings, openid and session_key; with no Name set on DataMember, the serialized names
 * match these lower-case property names.
 */
using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
    [DataContract]
    public class JsCodeModel
    {
        /// <summary>
        /// openid
        /// </summary>
        [DataMember]
        public string openid { get; set; }

        /// <summary>
        /// session_key
        /// </summary>
        [DataMember]
        public string session_key { get; set; }
    }
}
