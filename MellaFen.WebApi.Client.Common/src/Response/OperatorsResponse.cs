using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 操作员信息查询接口的返回响应类
    /// </summary>
    public class OperatorsResponse : ApiResponse
    {
        /// <summary>
        /// 记录数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 操作员列表
        /// </summary>
        public List<Operator> Operators { get; set; }
    }
}
