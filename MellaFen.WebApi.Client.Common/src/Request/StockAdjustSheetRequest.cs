/*
 * Submits a stock adjustment sheet with its total amount, detail lines, client code, IP and sheet
 * number.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// Amount is set by the caller; nothing here sums it from the StockSheetDetail lines.
    /// </summary>
    public class StockAdjustSheetRequest : ApiRequest
    {
        /// <summary>
        /// 损益单金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 损益单明细
        /// </summary>
        public ICollection<StockAdjustSheetDetailRequest> StockSheetDetail { get; set; }

        /// <summary>
        /// 提交客户端代码
        /// </summary>
        public string ClientCode { get; set; }

        /// <summary>
        /// 提交机器IP
        /// </summary>
        public string ClientIP { get; set; }

        /// <summary>
        /// 损益单号
        /// </summary>
        public string SheetNo { get; set; }

        /// <summary>
        /// Detail lines are StockAdjustSheetDetailRequest objects, which are themselves ApiRequest
        /// types nested in this payload.
        /// </summary>
        public override string GetApiName()
        {
            return "client/clientitems/StockAdjustSheet";
        }
    }
}
