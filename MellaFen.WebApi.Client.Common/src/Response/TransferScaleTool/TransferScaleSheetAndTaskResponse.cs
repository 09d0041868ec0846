/*
 * Returns barcode scale task sheets as a list of TransferScaleSheet; the property has the same
 * name as its element type.
 */
using MellaFen.WebApi.Client.Common.Models.TransferScaleTool;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.TransferScaleTool
{
    public class TransferScaleSheetAndTaskResponse: ApiResponse
    {
        /// <summary>
        /// 条码秤任务单
        /// </summary>
        public List<TransferScaleSheet> TransferScaleSheet { get; set; }
    }
}
