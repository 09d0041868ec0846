namespace MellaFen.WebApi.Client.Common.Request
{ 
    /// <summary>
    /// 查询批次检查单详细
    /// </summary>
    public class QueryBatchNoDetailRequest:ApiRequest
    {
        /// <summary>
        /// 批次检查单Id
        /// </summary>
        public long SheetId { get; set; }
    }
}
