/*
 * Returns PosClients records together with a count that is set on its own and can differ from
 * posClients.Count.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class PosClientsResponse : ApiResponse
    {
        public int count { get; set; }

        public List<PosClients> posClients { get; set; }
    }
}
