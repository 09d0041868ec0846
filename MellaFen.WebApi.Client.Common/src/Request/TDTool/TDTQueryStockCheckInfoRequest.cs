namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 5.1.2.2	查询盘点单详情
    /// </summary>
    public class TDTQueryStockCheckInfoRequest : TDBaseRequest
    {
        /// <summary>
        /// 盘点单ID
        /// </summary>
        public long SheetId { get; set; }
    }
}
