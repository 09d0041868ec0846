using System;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 单据不存在状态请求类
    /// </summary>
    public class BillNotExistsQueryRequest: ApiRequest
    {
        /// <summary>
        /// 单据号列表
        /// </summary>
        public string[] Bills { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }
    }
}
