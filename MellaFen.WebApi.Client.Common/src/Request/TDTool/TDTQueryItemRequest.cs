namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 5.5.1.7	查询商品记录
    /// </summary>
    public class TDTQueryItemRequest : TDBaseRequest
    {
        /// <summary>
        /// 查询条件
        /// </summary>
        public string querystr { get; set; }
    }
}
