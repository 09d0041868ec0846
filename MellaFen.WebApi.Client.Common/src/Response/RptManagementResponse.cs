/*
 * Serves as the base shape for management reports: a decimal Total plus decimal series keyed by
 * time index and by item, both of them null until set.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 进销存管理报表
    /// </summary>
   public class RptManagementResponse:ApiResponse
    {
       public decimal Total { get; set; }
        public Dictionary<string, decimal> DataByTimeIndexs { get; set; }
        public Dictionary<string, decimal> DataByItems { get; set; }
    }
}
