/*
 * Response that adds only an operation timestamp to ApiResponse.
 */
using System;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class MemberChangeResponse : ApiResponse
    {
        public DateTime OperDate { get; set; }

    }
}
