/*
 * A page of WxSaleMaster records; TotalCount is assigned separately and is not computed from
 * ListWxSaleMaster.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class WxSaleMasterResponse: ApiResponse
    {
        public int TotalCount { get; set; }

        public List<WxSaleMaster> ListWxSaleMaster { get; set; }
    }
}
