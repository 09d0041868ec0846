using System;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 查询其他收付款页面请求
    /// </summary>
    public class TDTOtherFundsSheetsRequest : TDBaseRequest
    {
        /// <summary>
        /// PageSize starts at 20 here. Neither property is clamped, so 0 or negative values pass
        /// through unchanged. PageIndex defaults to 0.
        /// </summary>
        public TDTOtherFundsSheetsRequest()
        {
            // This is set in the constructor rather than an initializer, so an object initializer
            // that sets PageSize still overrides it.
            PageSize = 20;
        }

        /// <summary>
        /// 页码
        /// </summary>
        public int PageIndex { get; set; }
        /// <summary>
        /// 取消订单号
        /// </summary>
        public string TransNo { get; set; }

        /// <summary>
        /// 每页大小
        /// </summary>
        public int PageSize { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string SheetNo { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public string StartDate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public string EndDate { get; set; }
        /// <summary>
        /// 开单人Id
        /// </summary>
        public long OperId { get; set; }
        /// <summary>
        /// 审核人Id
        /// </summary>
        public long ApproverId { get; set; }
        /// <summary>
        /// 订单状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 订单类型
        /// </summary>
        public int Type { get; set; }
    }
}
