using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 消除预警
    /// </summary>
    public class TDTItemWarningEliminateRequest: TDBaseRequest
    {
        /// <summary>
        /// 商品Ids
        /// </summary>
        public List<long> ItemIdList { get; set; }
        
        /// <summary>
        /// 预警类型
        /// </summary>
        public int WarningType { get; set; }
    }
}
