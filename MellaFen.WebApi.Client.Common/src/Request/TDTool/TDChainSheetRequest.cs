/*
 * Chain sheet save payload: a master plus added, modified and deleted detail lists, each starting
 * empty so callers can append directly; Master starts null.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    public class TDChainSheetRequest : TDBaseRequest
    {
        public ChainSheetMasterDto Master { set; get; }
        public List<ChainSheetDetailDto> AddedItems { get; set; } = new List<ChainSheetDetailDto>();
        public List<ChainSheetDetailDto> ModifiedItems { get; set; } = new List<ChainSheetDetailDto>();
        public List<ChainSheetDetailDto> DeletedItems { get; set; } = new List<ChainSheetDetailDto>();
    }
}
