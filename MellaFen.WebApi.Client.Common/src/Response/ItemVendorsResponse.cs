using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 供应商档案与商品货号的返回响应类
    /// </summary>
    /// <remarks>2014-10-09</remarks>
    public class ItemVendorsResponse : ApiResponse
    {
        /// <summary>
        /// 记录数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 供应商档案与商品货号列表
        /// </summary>
        public List<ItemVendor> ItemVendors { get; set; }
    }
}
