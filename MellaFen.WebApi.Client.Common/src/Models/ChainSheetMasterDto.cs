using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Header of a chain sheet moving stock between stores. DBranch is the receiving store and
    /// Branch is the other store.
    /// </summary>
    [DataContract]
    public class ChainSheetMasterDto
    {
        /// <summary>
        /// The Id field has no summary comment.
        /// </summary>
        [DataMember]
        public long Id { get; set; }
        /// <summary>
        /// 调入门店Id
        /// </summary>
        [DataMember]
        public long DBranchId { get; set; }
        /// <summary>
        /// 调入门店名称
        /// </summary>
        [DataMember]
        public string DBranchName { get; set; }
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
        /// 发货状态
        /// </summary>
        [DataMember]
        public int DeliverStatus { get; set; }
        /// <summary>
        /// 收货状态
        /// </summary>
        [DataMember]
        public int ReceiveStatus { get; set; }
        /// <summary>
        /// 原始单号
        /// </summary>
        [DataMember]
        public string VoucherNo { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        [DataMember]
        public string SheetNo { get; set; }
        /// <summary>
        /// Memo is free text, and nothing in this class limits its length.
        /// </summary>
        [DataMember]
        public string Memo { get; set; }
        /// <summary>
        /// OperId is the operator's Id, and OperName below holds that operator's display name.
        /// </summary>
        [DataMember]
        public long OperId { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        [DataMember]
        public string OperName { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        [DataMember]
        public string OperDate { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        [DataMember]
        public string ApproveDate { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        [DataMember]
        public long ApproverId { get; set; }
        /// <summary>
        /// 审核人名称
        /// </summary>
        [DataMember]
        public string ApproverName { get; set; }
        /// <summary>
        /// 二次审核人Id
        /// </summary>
        [DataMember]
        public long TwiceApproverId { get; set; }
        /// <summary>
        /// 二次审核时间
        /// </summary>
        [DataMember]
        public string TwiceApproverDate { get; set; }
        /// <summary>
        /// 二次审核人名称
        /// </summary>
        [DataMember]
        public string TwiceApproverName { get; set; }
        /// <summary>
        /// 凭证
        /// </summary>
        [DataMember]
        public string TransNo { get; set; }
        /// <summary>
        /// 修改次数
        /// </summary>
        [DataMember]
        public int ModifiedCount { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public int Status { get; set; }
        /// <summary>
        /// 往来人Id
        /// </summary>
        [DataMember]
        public long WorkerId { get; set; }
        /// <summary>
        /// 往来人名称
        /// </summary>
        [DataMember]
        public string WorkerName { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        [DataMember]
        public decimal Amount { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>
        [DataMember]
        public string ValidDate { get; set; }
    }
}
