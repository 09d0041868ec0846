/*
 * Returns a list of Suggest records in the lowercase suggest property.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;
namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 意见反馈列表
    /// </summary>
    public class SuggestListResponse : ApiResponse
    {
        public List<Suggest> suggest { get; set; }
    }
}
