/*
 * Sheet detail with two totals that are computed on each read rather than stored.
 */
using MellaFen.WebApi.Client.Common.Models;
using MellaFen.WebApi.Client.Common.Models.TDTool;
using System.Collections.Generic;
using System.Linq;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    public class TDTYHSheetDetailsResponse : ApiResponse
    {
        public ChainSheetMasterDto Master { get; set; }
        public List<ChainSheetDetailDto> Detail { get; set; }

        /// <summary>
        /// Falls back to 0 when Master is null.
        /// </summary>
        public decimal TotalAmount => Master?.Amount ?? decimal.Zero;

        /// <summary>
        /// Sums the Qty of every Detail line, e.g. lines of 2 and 3.5 give 5.5. A null or empty
        /// Detail gives 0.
        /// </summary>
        public decimal TotalQty
        {
            get
            {
                if (Detail != null && Detail.Count > 0)
                {
                    return Detail.Sum(f => f.Qty);
                }
                return decimal.Zero;
            }
        }
    }
}
