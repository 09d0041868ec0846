/*
 * Names a batch stock-check sheet by ID and number, with its batch detail lines; that list starts
 * null.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    //审核批次盘点（校准库存） 
    public class TDTApproveBatchNoRequest : TDBaseRequest
    {
        public long SheetId { get; set; }
        public string SheetNo { get; set; }
        public List<BatchNoDetailDto> BatchNoDetail { get; set; }
    }

}
