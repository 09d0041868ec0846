using MellaFen.WebApi.Client.Common.Models;
using MellaFen.WebApi.Client.Common.Models.TDTool;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    /// <summary>
    /// 可用的商品条码返回数据
    /// </summary>
    public class TDTItemBaseCodesResponse : ApiResponse
    {
        /// <summary>
        /// 多个Bar可选值
        /// </summary>
        public List<TDTBaseCodes> Bacodes { get; set; }
    }
}
