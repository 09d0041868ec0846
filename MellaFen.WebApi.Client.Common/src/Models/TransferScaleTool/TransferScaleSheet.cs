/*
 * Holds one transfer sheet header with timestamps, status and its per-scale tasks. The dates and
 * IsClearScale are nullable, and the task list has no initializer, so it stays null until it is
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Models.TransferScaleTool
{
    public class TransferScaleSheet
    {
        public string TransferNo { get; set; }
        public long TransferId { get; set; }
        public string TransferTaskNo { get; set; }
        public string TransferTaskType { get; set; }
        public DateTime? TimeCreate { get; set; }
        public DateTime? TimeExcute { get; set; }
        public DateTime? TimeApproved { get; set; }
        public bool? IsClearScale { get; set; }
        public string Status { get; set; }
        public List<TransferScaleTask> TransferScaleTask { get; set; }
    }
}
