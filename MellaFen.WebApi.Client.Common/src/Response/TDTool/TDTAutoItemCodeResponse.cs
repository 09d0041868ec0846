namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    /// <summary>
    /// 8.12 商家品自动编码
    /// </summary>
    public class TDTAutoItemCodeResponse : ApiResponse
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        public string ItemCode { get; set; }
    }

}
