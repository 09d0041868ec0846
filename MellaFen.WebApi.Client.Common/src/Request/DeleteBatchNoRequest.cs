using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary> 
    /// 删除批号检查单 
    /// </summary>
    public class DeleteBatchNoRequest : ApiRequest
    { 
        /// <summary>
        /// 批次检查单据Id
        /// </summary>
        public List<long> SheetIds { get; set; } 
    }
}
