namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 5.1.2.7	查询批号单详情
    /// </summary>
    public class TDTQueryBatchNoDetailRequest : TDBaseRequest
    {
        /// <summary>
        /// 盘点单ID
        /// </summary>
        public long SheetId { get; set; }
    }
}
