/*
 * Returns AiStudyDataModel entries in a property named List, which stays null until it is
 * assigned.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models; 

namespace MellaFen.WebApi.Client.Common.Response
{
    public class UploadsAiStudyDataResponse : ApiResponse
    {
        public List<AiStudyDataModel> List { get; set; }
    }
}
