namespace MellaFen.WebApi.Client.Common.Request.TransferScaleTool
{
    /// <summary>
    /// Updates a scale task's state. Per its comment, Status is 1 for done, 2 for running and 3 for
    /// not run; 0, the default, is none of these.
    /// </summary>
    public class TransferScaleTaskStatusUpdateRequest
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
        /// 调秤任务单号
        /// </summary>
        public long TransferNo { get; set; }
        /// <summary>
        /// 任务Id
        /// </summary>
        public long TaskId { get; set; }
        /// <summary>
        /// 任务状态 已完成 =1 执行中=2 未执行=3
        /// </summary>
        public int Status { get; set; }
    }
}
