 /*
  * Holds the IDs of the stock-check sheets to delete; SheetIds starts null.
  */
 using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 删除盘点单
    /// </summary>
    public class TDTDeleteStockCheckRquest: TDBaseRequest
    {
                public List<long> SheetIds { get; set; }
    }
}
