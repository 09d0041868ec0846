using System;
using System.Runtime.Serialization;


namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 外卖门店Dto
    /// </summary>
    [DataContract]
    public class TakeawayBranchDto
    {
        /// <summary>
        /// 门店Id
        /// </summary>
        [DataMember]
        public long PoiId { get; set; }

        /// <summary>
        /// token
        /// </summary>
        [DataMember]
        public string Token { get; set; }

        /// <summary>
        /// token超时时间
        /// </summary>
        [DataMember]
        public string ExpireAt { get; set; }
        /// <summary>
        /// 第三方类型
        /// </summary>
        [DataMember]
        public string Type { get; set; }
    }
}
