/*
 * Detail response for a retail return sheet. Master is the header and Details holds the lines.
 * Both total properties are derived from these on every read, with no stored value.
 */
using MellaFen.WebApi.Client.Common.Models.TDTool;
using System.Collections.Generic;
using System.Linq;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    /// <summary>
    /// 零售退货退回单详情
    /// </summary>
    public class TDTWRSheetDetailsResponse : ApiResponse
    {
        /// <summary>
        /// 主表数据
        /// </summary>
        public TDTDeliverys Master { get; set; }
        /// <summary>
        /// 明细数据
        /// </summary>
        public List<TDTDeliveryDetails> Details { get; set; }

        /// <summary>
        /// 单据金额
        /// </summary>
        public decimal TotalAmount
        {
            get
            {
                // Returns 0 when Master is null. Otherwise it uses the header Amount as-is,
                // independent of the line quantities.
                return (Master != null) ? Master.Amount : 0;
            }
        }

        /// <summary>
        /// 总数量
        /// </summary>
        public decimal TotalQty
        {
            get
            {
                if (this.Details != null && Details.Count > 0)
                {
                    // Sums line Qty values, e.g. 1, 4 and 0.5 give 5.5. A null or empty Details
                    // gives 0.
                    return Details.Sum(f => f.Qty);
                }
                else
                    return 0;
            }
        }
    }
}
