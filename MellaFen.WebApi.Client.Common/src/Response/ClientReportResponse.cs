using System.Collections.Generic;
namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 收银员汇总报表和支付明细的返回响应类
    /// </summary>
    public class ClientReportResponse<T> : ApiResponse
    {
        /// <summary>
        /// 记录总行数
        /// </summary>
        public long TotalRowCount { get; set; }

        /// <summary>
        /// 收银员汇总报表和支付明细列表
        /// </summary>
        public IEnumerable<T> Records { get; set; }

        /// <summary>
        /// 合计数据
        /// </summary>
        public T Total { get; set; }
    }
}
