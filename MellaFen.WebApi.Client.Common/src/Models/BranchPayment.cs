using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 门店下年费明细
    /// </summary>
    [DataContract]
    public class BranchPayment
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
        /// 套餐状态
        /// </summary>
        [DataMember]
        public byte Status { get; set; }
        /// <summary>
        /// 购买年限
        /// </summary>
        [DataMember]
        public byte BuyYears { get; set; }
    }
}
