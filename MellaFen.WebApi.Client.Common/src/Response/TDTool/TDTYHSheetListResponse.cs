/*
 * List response holding the sheets as TdToolYHSheet rows.
 */
using MellaFen.WebApi.Client.Common.Models.TDTool;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    public class TDTYHSheetListResponse : ApiResponse
    {
        public List<TdToolYHSheet> YHSheetList { get; set; }
    }
}
