/*
 * Holds one unit record as an id, code and name, all serialized as data members; it has no logic
 * and no default values.
 */
using System.Runtime.Serialization;
namespace MellaFen.WebApi.Client.Common.Models
{
    [DataContract]
    public class ItemUnit
    {
        /// <summary>
        /// 单位编号
        /// </summary>
        [DataMember]
        public long Id { get; set; }
        /// <summary>
        /// 单位编码
        /// </summary>
        [DataMember]
        public string Code { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }
    }
}
