/*
 * Item status updates for one branch; Json.NET sends the branch code as branchno and the entries
 * as lstData.
 */
using Newtonsoft.Json;
using MellaFen.WebApi.Client.Common.Models.WxShop;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.WxShop
{
    public class UpdateItemStatusRequest
    {
        [JsonProperty("branchno")]
        public string BranchCode { get; set; }

        [JsonProperty("lstData")]
        public List<ItemStatus> DataList { get; set; }
    }
}
