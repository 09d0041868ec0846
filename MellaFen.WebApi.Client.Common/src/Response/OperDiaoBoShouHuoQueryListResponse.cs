/*
 * Response listing sheets as nested sheets rows, each with an id, branch name, sheet number and
 * modified count. The nested type is reached as OperDiaoBoShouHuoQueryListResponse.sheets.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class OperDiaoBoShouHuoQueryListResponse : ApiResponse
    {
        public List<sheets> Sheets {set;get;}

        public class sheets
        {
            public long Id { get; set; }

            public string BranchName { get; set; }

            public string SheetNo { get; set; }

            public int ModifiedCount { get; set; }
        }

    }
}
