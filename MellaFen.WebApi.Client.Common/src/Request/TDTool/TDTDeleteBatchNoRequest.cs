/*
 * Lists the sheet IDs to delete; the list starts null.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    public class TDTDeleteBatchNoRequest : TDBaseRequest
    {
        public List<long> SheetIds { get; set; }
    }
}
