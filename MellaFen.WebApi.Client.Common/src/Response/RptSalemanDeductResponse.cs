/*
 * Holds a deduct report total, decimal series keyed by time index and by item, and rows pairing
 * each name's sale amount with its deduct amount.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
   public class RptSalemanDeductResponse:ApiResponse
    {
        public decimal Total { set; get; }
        public Dictionary<string, decimal> DataByTimeIndexs { set; get; }
        public Dictionary<string, decimal> DataByItems { set; get; }
        /// <summary>
        /// TopSalemans is a list, so it keeps the order in which the rows were sent.
        /// </summary>
        public List<SalemanDeductViewModel> TopSalemans { set; get; }
    }
   public class SalemanDeductViewModel
   {
       public string Name { set; get; }
       public decimal SaleAmount { set; get; }
       public decimal DeductAmount { set; get; }
   }
}
