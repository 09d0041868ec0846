using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 门店到期明细
    /// </summary>
    [DataContract]
    public class BranchExpiration
    {
        /// <summary>
        /// 门店Id
        /// </summary>
        [DataMember]
        public long BranchId { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        [DataMember]
        public string BranchName { get; set; }
        /// <summary>
        /// 到期状态
        /// </summary>
        [DataMember]
        public string Status { get; set; }
    }
}
