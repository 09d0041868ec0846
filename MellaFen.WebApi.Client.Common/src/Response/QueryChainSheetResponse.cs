/*
 * Extends ApiResponse with one ChainSheetMasterDto and a list of ChainSheetDetailDto entries.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class QueryChainSheetResponse : ApiResponse
    {
        public ChainSheetMasterDto Master { get; set; }
        public List<ChainSheetDetailDto> Detail { get; set; }
    }
}
