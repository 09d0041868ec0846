/*
 * Returns a list of ProvinceViewModel entries in RegionData on top of ApiResponse.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class RegionInfoResponse : ApiResponse
    {
        public List<ProvinceViewModel> RegionData { set; get; }
    }
}
