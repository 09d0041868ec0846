/*
 * Collects a POS client's machine details: hardware identification, OS version, memory size, CPU
 * and computer name, the disk, CPU and baseboard serial numbers, MAC, a cost in milliseconds and a
 * memo.
 */
using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    public class PosClientAddendum
    {
        public string Guid { get; set; }
        public string HardwareIdentification { get; set; }
        public string OSVersion { get; set; }
        public long MemorySize { get; set; }
        public string Cpu { get; set; }
        public string ComputerName { get; set; }
        public string DiskSerialNumber { get; set; }
        public string CpuSerialNumber { get; set; }
        public string BaseboardSerialNumber { get; set; }
        public string Mac { get; set; }
        public long CostMilliseconds { get; set; }
        public string Memo { get; set; }
    }
}
