/*
 * Holds a generic id, code and name triple with no logic; unset values leave Id at 0 and Code and
 * Name null.
 */
using System.Runtime.Serialization;
namespace MellaFen.WebApi.Client.Common.Models
{
    [DataContract]
    public class QueryModelDto
    {
        /// <summary>
        /// 类型Id
        /// </summary>
        [DataMember]
        public long Id { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [DataMember]
        public string Code { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }
    }
}
