/*
 * Same lstData wrapper shape as the branch and category requests, holding BrandStatus entries.
 */
using MellaFen.WebApi.Client.Common.Models.WxShop;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Request.WxShop
{
    public class UpdateBrandStatusRequest
    {
        [JsonProperty("lstData")]
        public List<BrandStatus> DataList { get; set; }
    }
}
