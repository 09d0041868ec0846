using MellaFen.WebApi.Client.Common.Models.TDTool;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    /// <summary>
    /// 报溢单详情
    /// </summary>
    public class TDTWPSheetDetailsResponse:ApiResponse
    {
        /// <summary>
        /// 主表数据
        /// </summary>
        public TDTDeliverys Master { get; set; }
        /// <summary>
        /// 明细数据
        /// </summary>
        public List<TDTDeliveryDetails> Details { get; set; }
    }
}
