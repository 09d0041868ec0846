/*
 * Returns a saved wholesale sheet as master plus detail lines, matching QueryWhsleSheetResponse
 * field for field.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class SaveWhsleSheetResponse : ApiResponse
    {
        public WhsleSheetMasterDto Master { get; set; }
        public List<WhsleSheetDetailDto> Detail { get; set; }
    }
}
