using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models.TDTool
{
	/// <summary>
	/// Other income or expense sheet; IO "0" means expense and "1" means income.
	/// </summary>
	public class OtherFundsSheets
	{
		public long Id { get; set; }
		/// <summary>
		/// TenantId is never written to or read from JSON, so the server must set it.
		/// </summary>
		[JsonIgnore]
		public long TenantId { get; set; }
		/// <summary>
		/// 单据收支类型(0:支出;1:收入)
		/// </summary>
		public string IO { get; set; }
		/// <summary>
		/// 单据类型(1000990:收入、支出)
		/// </summary>
		public string TransNo { get; set; }
		/// <summary>
		/// 单据号
		/// </summary>
		public string SheetNo { get; set; }
		/// <summary>
		/// 账户
		/// </summary>
		public long? BranchId { get; set; }
		/// <summary>
		/// Branch and worker fields are copied for display alongside their nullable ids.
		/// </summary>
		public string BranchCode { get; set; }
		public string BranchName { get; set; }
		public long OtherFundsFundAccountId { get; set; }
		public long? WorkerId { get; set; }
		public string WorkerCode { get; set; }
		public string WorkerName { get; set; }
		/// <summary>
		/// 单据日期
		/// </summary>
		public string ValidDate { get; set; }
		/// <summary>
		/// 总金额
		/// </summary>
		public decimal Amount { get; set; }
		/// <summary>
		/// 修改前金额
		/// </summary>
		public decimal OldAmount { get; set; }
		/// <summary>
		/// 修改后金额
		/// </summary>
		public decimal NewAmount { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public string Memo { get; set; }
		/// <summary>
		/// 单据状态(0:保存; 1:审核;2:单据被锁定;3:退回;8:作废; 9:新开单据)
		/// </summary>
		public int Status { get; set; }
		/// <summary>
		/// 操作人id
		/// </summary>
		public long OperId { get; set; }
		/// <summary>
		/// 操作人姓名
		/// </summary>
		public string OperName { get; set; }
		/// <summary>
		/// 操作日期
		/// </summary>
		public string OperDate { get; set; }
		/// <summary>
		/// 审核人id
		/// </summary>
		public long ApproverId { get; set; }
		/// <summary>
		/// 审核人
		/// </summary>
		public string ApproverName { get; set; }
		/// <summary>
		/// 审核日期
		/// </summary>
		public string ApproveDate { get; set; }
        /// <summary>
        /// 修改次数
        /// </summary>
        public int? ModifiedCount { get; set; }
    }
}
