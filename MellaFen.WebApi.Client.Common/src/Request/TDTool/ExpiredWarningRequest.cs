/*
 * Paged request whose only own field selects a single warehouse by its ID.
 */
namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    public class ExpiredWarningRequest : TDBasePagerRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public long SelectBranchId { get; set; }
    }
}
