/*
 * Carries the sheet to approve by Id, with the inherited SheetType, a modified count and a
 * second-approval flag.
 */
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 审核门店单据
    /// </summary>
    public class ApproveChainSheetRequest : ChainSheetRequest
    {
        public long SheetId { get; set; }
        public int ModifiedCount { get; set; }
        public bool SecondApprove { get; set; }
    }
}
