/*
 * Response carrying one TDTItem that holds the configured default item values.
 */
using MellaFen.WebApi.Client.Common.Models.TDTool;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    /// <summary>
    /// 智单推设置默认值
    /// </summary>
    public class TDTItemDefaultValuesResponse:ApiResponse
    {
        public TDTItem Item { get; set; }
    }
}
