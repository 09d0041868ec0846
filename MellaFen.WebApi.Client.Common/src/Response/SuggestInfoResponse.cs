/*
 * Returns SuggestDetail entries in a property named after its element type.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 意见反馈详情
    /// </summary>
    public class SuggestInfoResponse:ApiResponse
    {
        public List<SuggestDetail> SuggestDetail { get; set; }
    }
}
