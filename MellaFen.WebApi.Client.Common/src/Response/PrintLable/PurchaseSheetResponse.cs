using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models.PrintLable;

namespace MellaFen.WebApi.Client.Common.Response.PrintLable
{
    /// <summary>
    /// 自采单查询响应类
    /// </summary>
    public class PurchaseSheetResponse : ApiResponse
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        ///本页记录数
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// 自采单列表
        /// </summary>
        public List<PurchaseSheet> List { get; set; }
    }
}
