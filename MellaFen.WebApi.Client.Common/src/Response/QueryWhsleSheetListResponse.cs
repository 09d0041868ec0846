/*
 * Returns a list of WhsleSheetMasterDto in Sheets, with a TotalCount that is set separately and
 * can differ from Sheets.Count.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 批发单据集合response
    /// </summary>
    public class QueryWhsleSheetListResponse : ApiResponse
    {
        public List<WhsleSheetMasterDto> Sheets { get; set; }
        public int TotalCount { get; set; }
    }
}
