namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 取得品类信息
    /// </summary>
    public class TDTCategoryRequest : TDBaseRequest
    {
        /// <summary>
        /// 品类名称
        /// </summary>
        public string CategoryName { get; set; }
    }
}
