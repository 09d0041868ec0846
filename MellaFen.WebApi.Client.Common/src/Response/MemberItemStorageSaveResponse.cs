using System;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 寄存商品存入
    /// </summary>
    public class MemberItemStorageSaveResponse : ApiResponse
    {
        /// <summary>
        /// 单号
        /// </summary>
        public string SheetNo { get; set; }

        /// <summary>
        /// 单据时间
        /// </summary>
        public DateTime OperDate { get; set; }

        /// <summary>
        /// 操作后余量
        /// </summary>
        public decimal RemainQty { get; set; }
    }
}
