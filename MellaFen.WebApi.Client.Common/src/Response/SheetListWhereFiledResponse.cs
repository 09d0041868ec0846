using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 单据过滤列表的返回响应类
    /// </summary>
    public class SheetListWhereFiledResponse : ApiResponse
    {
        /// <summary>
        /// 记录数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 单据过滤列表（操作员、部门及单号）
        /// </summary>
        public List<ColumnsIdCodeName> Records { get; set; }
    }
}
