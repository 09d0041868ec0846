namespace MellaFen.WebApi.Client.Common.Request.TransferScaleTool
{
    /// <summary>
    /// Identifies one scale transfer task detail by tenant, branch, sheet and task ids. Every id is
    /// a long that defaults to 0.
    /// </summary>
    public class TransferScaleTaskDetailRequst
    {
        /// <summary>
        /// 企业Id
        /// </summary>
        public long TenantId { get; set; }
        /// <summary>
        /// 机构
        /// </summary>
        public long BranchId { get; set; }
        /// <summary>
        /// 单据Id
        /// </summary>
        public long SheetId { get; set; }
        /// <summary>
        /// 任务Id
        /// </summary>
        public long TaskId { get; set; }
    }
}
