using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 审核批号
    /// </summary>
    public class ApproveBatchNoRequest : ApiRequest
    {
        /// <summary>
        /// 审核单据ID
        /// </summary>
        public long SheetId { get; set; }
        /// <summary>
        /// 单据号码
        /// </summary>
        public string SheetNo { get; set; }
        /// <summary>
        /// 批号检查明细
        /// </summary>
        public List<BatchNoDetailDto> BatchNoDetail { get; set; }
    }
}
