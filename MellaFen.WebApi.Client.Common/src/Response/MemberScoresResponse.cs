/*
 * Pairs an integer Count with a MemberScore list; the two are set independently.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class MemberScoresResponse : ApiResponse
    {
        public int Count { get; set; }
        public List<MemberScore> MemberScores { get; set; }
    }
}
