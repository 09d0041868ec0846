/*
 * Describes one per-scale task in a transfer: the target scale, the department and the timestamps.
 * Here status is a lowercase int, while TransferScaleSheet keeps Status as a string.
 */
using System;

namespace MellaFen.WebApi.Client.Common.Models.TransferScaleTool
{
    public class TransferScaleTask
    {
        public long TransferTaskId { get; set; }
        public string ScaleCode { get; set; }
        public string ScaleName { get; set; }
        public string ScaleIp { get; set; }
        public DateTime? TimeCreate { get; set; }
        public DateTime? TimeExcute { get; set; }
        public string DepartmentCode { get; set; }
        public int status { get; set; }
        public long ScaleId { get; set; }
        public long ScaleSheetId { get; set; }
    }
}
