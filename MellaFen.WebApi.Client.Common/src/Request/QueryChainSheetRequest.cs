namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 查询单据
    /// </summary>
    public class QueryChainSheetRequest : ChainSheetRequest
    {
        /// <summary>
        /// 单据id
        /// </summary>
        public long SheetId { get; set; }
    }
}
