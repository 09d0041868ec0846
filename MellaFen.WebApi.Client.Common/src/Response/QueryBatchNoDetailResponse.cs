/*
 * Response for one batch sheet: its id and number, check detail text, status and date as strings,
 * an integer check range, and its BatchNoDetailDto rows.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class QueryBatchNoDetailResponse : ApiResponse
    {
        public long SheetId { get; set; }

        public string SheetNo { get; set; }


        public string CheckDetail { get; set; }

        public string Status { get; set; }

        public string OperDate { get; set; }

        public int CheckRange { get; set; }

        public List<BatchNoDetailDto> BatchNoDetail { get; set; }
    }
}
