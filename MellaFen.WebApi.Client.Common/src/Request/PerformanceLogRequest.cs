/*
 * Uploads a batch of register performance log entries. Each PerformanceLogModel holds the event
 * type, CPU and memory readings, a failure code and times.
 */
using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request
{
    public class PerformanceLogRequest : ApiRequest
    {
        public List<PerformanceLogModel> LogList { get; set; }

        public override string GetApiName()
        {
            return "client/clientsystem/PosPerformanceLog";
        }
    }

    /// <summary>
    /// Every field is a string, so numeric readings such as CPU use must be formatted by the
    /// caller.
    /// </summary>
    public class PerformanceLogModel
    {
        /// <summary>
        /// 业务类型 1启动，2重启，3机器状态,4网络情况，5关机
        /// </summary>
        public string TransType { get; set; }
        /// <summary>
        /// 数据值类型
        /// </summary>
        public string CpuType { get; set; }
        /// <summary>
        /// cpu平均占用
        /// </summary>
        public string CpuCurrentOccupation { get; set; }
        /// <summary>
        /// 内存平均占用
        /// </summary>
        public string Memory { get; set; }
        /// <summary>
        /// 失败原因代码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Time is sent as text alongside OperDate; no format is set here.
        /// </summary>
        public string Time { get; set; }
        /// <summary>
        /// 操作日期
        /// </summary>
        public string OperDate { get; set; }

        /// <summary>
        ///  仅为rps增加
        /// </summary>
        public string ValueType { get; set; }
    }
}
