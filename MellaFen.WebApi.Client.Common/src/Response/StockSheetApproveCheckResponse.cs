namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 库存单据审批前置校验响应
    /// </summary>
    public class StockSheetApproveCheckResponse : ApiResponse 
    {
        /// <summary>
        /// 错误码
        /// 1101:单据条目超三百：待审批单据中的商品条目不可超过300条，请审核过后再操作。
        /// 1102:负库存单据超三十张：待续批单据超过30张，请审核过后再操作。
        /// 1103:单据已被软删除：当前单据已被删除。
        /// 1104:单据已被审批：该单据已被审批。        /// 1105: 单据在待审批列表，不被允许审批：该单据已被审批。
        /// </summary>
        public int SubCode { get; set; }

    }
}
