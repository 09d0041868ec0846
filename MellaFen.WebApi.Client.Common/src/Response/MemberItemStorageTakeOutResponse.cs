using System;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 寄存商品提货返回模型
    /// </summary>
    public class MemberItemStorageTakeOutResponse : ApiResponse
    {
        /// <summary>
        /// 单据时间
        /// </summary>
        public DateTime OperDate { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        public string SheetNo { get; set; }

        /// <summary>
        /// 操作后剩余量
        /// </summary>
        public decimal RemainQty { get; set; }
    }
}
