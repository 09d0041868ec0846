/*
 * Response returning the saved chain price-change sheet as a ChainSheetMasterDto header plus its
 * ChainSheetDetailDto lines.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 保存门店连锁变价单
    /// </summary>
    public class SaveChainSheetResponse : ApiResponse
    {
        public ChainSheetMasterDto Master { get; set; }

        public List<ChainSheetDetailDto> Detail { get; set; }
    }
}
