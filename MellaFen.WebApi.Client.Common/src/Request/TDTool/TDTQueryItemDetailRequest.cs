namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 5.5.1.8	查询商品信息
    /// </summary>
    public class TDTQueryItemDetailRequest : TDBaseRequest
    {
        /// <summary>
        /// 商品Id
        /// </summary>
        public long Id { get; set; }
    }
}
