/*
 * Returns a list of WhsleSheetSelectorDto entries in Sheets, which stays null unless the sender
 * assigns it.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 批发单据选择范围Response
    /// </summary>
    public class QuerySelectWhsleSheetResponse : ApiResponse
    {
        public List<WhsleSheetSelectorDto> Sheets { get; set; }
    }
}
