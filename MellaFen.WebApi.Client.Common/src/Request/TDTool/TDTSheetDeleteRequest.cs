using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 5.7.1.5	删除推单
    /// </summary>
    public class TDTSheetDeleteRequest : TDBaseRequest
    {
        /// <summary>
        /// 单据Ids
        /// </summary>
        public List<long> SheetIds { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        public string SheetType { get; set; }
    }
}
