/*
 * Response adding a list of SysParms models, SysParmsList, to ApiResponse.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class SysParmsResponse : ApiResponse
    {
        public List<SysParms> SysParmsList { get; set; }
    }
}
