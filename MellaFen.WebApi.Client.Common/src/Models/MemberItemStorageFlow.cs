using System;
using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 会员商品储物流水
    /// </summary>
    [DataContract]
    public class MemberItemStorageFlow
    {
        /// <summary>
        /// 会员ID
        /// </summary>
        [DataMember]
        public long MemberId { get; set; }
        /// <summary>
        /// 商品ID
        /// </summary>
        [DataMember]
        public long ItemId { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        [DataMember]
        public string ItemCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        [DataMember]
        public string ItemName { get; set; }
        /// <summary>
        /// 操作日期
        /// </summary>
        [DataMember]
        public DateTime OperDate { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        [DataMember]
        public string OperName { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        [DataMember]
        public string SheetNo { get; set; }
        /// <summary>
        /// 操作类型
        /// </summary>
        [DataMember]
        public MemberItemStorageOperType OperType { get; set; }
        /// <summary>
        /// 操作类型值
        /// </summary>
        [DataMember]
        public string OperTypeValue{
            // The property has only a getter. It is derived from OperType every time and cannot be
            // set directly.
            get
            {
                // An OperType of 0 maps to "寄存" and TakeOut maps to "取货". Any other value gives an
                // empty string.
                return (byte)this.OperType == 0 ? "寄存" : this.OperType == MemberItemStorageOperType.TakeOut ? "取货":"";
            }
        }
        /// <summary>
        /// 当前储存数量
        /// </summary>
        [DataMember]
        public decimal CurrentStorageQty { get; set; }
        /// <summary>
        /// 剩余数量
        /// </summary>
        [DataMember]
        public decimal RemainStorageQty { get; set; }
        /// <summary>
        /// 经营门店名称
        /// </summary>
        [DataMember]
        public string BranchName { get; set; }
        /// <summary>
        /// 服务门店名称
        /// </summary>
        [DataMember]
        public string SaveBranchName { get; set; }
 
    }
}
