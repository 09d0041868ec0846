/*
 * One wholesale sheet as a master record plus its detail lines, shaped like
 * SaveWhsleSheetResponse.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class QueryWhsleSheetResponse : ApiResponse
    {
        public WhsleSheetMasterDto Master { get; set; }
        public List<WhsleSheetDetailDto> Detail { get; set; }
    }
}
