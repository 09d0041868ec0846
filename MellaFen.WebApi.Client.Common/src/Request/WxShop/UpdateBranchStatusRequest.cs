/*
 * Wraps BranchStatus entries in a list that Json.NET writes under the name lstData.
 */
using Newtonsoft.Json;
using MellaFen.WebApi.Client.Common.Models.WxShop;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.WxShop
{
    public class UpdateBranchStatusRequest
    {
        [JsonProperty("lstData")]
        public List<BranchStatus> DataList { get; set; }
    }
}
