/*
 * Response adding one list of Screens models, ScreenList, to ApiResponse.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class ScreenResponse : ApiResponse
    {
        public List<Screens> ScreenList { get; set; }
    }
}
