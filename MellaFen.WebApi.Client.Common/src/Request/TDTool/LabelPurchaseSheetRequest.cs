/*
 * Paged request pairing a sheet master with separate added, modified and deleted detail lists; all
 * three lists stay null unless assigned.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Response.TDTool;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    public class LabelPurchaseSheetRequest : TDBasePagerRequest
    {
        public LabelPurchaseSheetDto Master { set; get; }
        public List<LabelPurchaseSheetDetailDto> AddedItems { get; set; }
        public List<LabelPurchaseSheetDetailDto> ModifiedItems { get; set; }
        public List<LabelPurchaseSheetDetailDto> DeletedItems { get; set; }
    }
}
