using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 票据打印机的返回响应类
    /// </summary>
    public class BillPrintersResponse : ApiResponse
    {
        /// <summary>
        /// 记录数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 票据打印机列表
        /// </summary>
        public List<BillPrinter> Printers { get; set; }
    }
}
