namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 门店单据保存请求
    /// </summary>
    public class ChainSheetRequest : ApiRequest
    { 
        /// <summary>
        /// 单据类型
        /// </summary>
        public string SheetType { get; set; } 
    }
}
