using MellaFen.WebApi.Client.Common.Models.TransferScaleTool;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.TransferScaleTool
{
    /// <summary>
    /// 3.1 称重计价转换载体查询
    /// </summary>
    public class TransferScaleTaskResponse: ApiResponse
    {
        /// <summary>
        /// 任务载体单明细
        /// </summary>
        public List<TransferScaleTaskDetail> TransferScaleTaskDetail { get; set; }
    }
}
