using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 保存门店单据
    /// </summary>
    public class SaveChainSheetRequest : ChainSheetRequest
    {
        /// <summary>
        /// 主表信息
        /// </summary>
        public ChainSheetMasterDto Master { get; set; }
        /// <summary>
        /// 新增/减少的明细信息
        /// </summary>
        public List<ChainSheetDetailDto> AddedDetail { get; set; }
        /// <summary>
        /// 修改的明细信息 ID为空的则按新增处理
        /// </summary>
        public List<ChainSheetDetailDto> ModifiedDetail { get; set; }
        /// <summary>
        /// 删除的明细信息
        /// </summary>
        public List<ChainSheetDetailDto> DeletedDetail { get; set; }  
    }
}
