namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 批发单据master Dto
    /// </summary>
    public class WhsleSheetMasterDto
    {
        /// <summary>
        /// 记录Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        public string BranchName { get; set; }
        /// <summary>
        /// 单据编号
        /// </summary>
        public string SheetNo { get; set; }
        /// <summary>
        /// 单据金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 客户Id
        /// </summary>
        public long CustomerId { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 经手人Id
        /// </summary>
        public long WorkerId { get; set; }
        /// <summary>
        /// 经手人名称
        /// </summary>
        public string WorkerName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 操作员Id
        /// </summary>
        public long OperId { get; set; }
        /// <summary>
        /// 操作员名称
        /// </summary>
        public string OperName { get; set; }
        /// <summary>
        /// 单据日期
        /// </summary>
        public string OperDate { get; set; }
        /// <summary>
        /// 审核日期
        /// </summary>
        public string ApproveDate { get; set; }
        /// <summary>
        /// 审核人Id
        /// </summary>
        public long ApproverId { get; set; }
        /// <summary>
        /// 审核人名称
        /// </summary>
        public string ApproverName { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string TransNo { get; set; }
        /// <summary>
        /// 单据编辑次数
        /// </summary>
        public int ModifiedCount { get; set; }
        /// <summary>
        /// 单据状态
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 凭证号
        /// </summary>
        public string VoucherNo { get; set; }
    }
}
