/*
 * Holds a finance report total with a decimal series keyed by time index and item data held as
 * strings; GrossProfitViewModel is a standalone row type.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
   public class RptFinanceAnalysisResponse:ApiResponse
    {
       public decimal Total { get; set; }
        public Dictionary<string, decimal> DataByTimeIndexs { get; set; }
        /// <summary>
        /// Unlike RptManagementResponse, DataByItems maps to string values, so they must be parsed
        /// before any arithmetic.
        /// </summary>
        public Dictionary<string, string> DataByItems { set; get; }
    }
   public class GrossProfitViewModel
   {
       public string Name { set; get; }
       public decimal SaleAmount { set; get; }
       public decimal GrossProfit { set; get; }
       /// <summary>
       /// GrossProfitPercent is text while GrossProfit is a decimal.
       /// </summary>
       public string GrossProfitPercent { set; get; }
   }
}
