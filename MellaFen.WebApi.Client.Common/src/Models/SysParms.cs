using System.Runtime.Serialization;
using System;
namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// This class has no DataContract, so the DataMember attributes below do not limit which
    /// members are serialized. The property name TeantId is part of the wire name.
    /// </summary>
    public class SysParms
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [DataMember]
        public long TeantId { get; set; }
        /// <summary>
        /// 键值（唯一性标识）
        /// </summary>
        [DataMember]
        public string KeyValue { get; set; }
        /// <summary>
        /// 参数类型标识
        /// </summary>
        [DataMember]
        public string Type { get; set; }
        /// <summary>
        /// 参数Id
        /// </summary>
        [DataMember]
        public string KeyId { get; set; }
        /// <summary>
        /// 菜单权限标识
        /// </summary>
        [DataMember]
        public string Menu { get; set; }
    }
}
