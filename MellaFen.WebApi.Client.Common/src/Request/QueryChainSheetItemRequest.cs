namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// Looks up goods for a transfer between the requesting branch and the other branch.
    /// </summary>
    public class QueryChainSheetItemRequest : ApiRequest
    {
        /// <summary>
        /// 申请门店ID
        /// </summary>
        public long branchId { get; set; }
        /// <summary>
        /// 对应门店ID
        /// </summary>
        public long dBranchId { get; set; }
        /// <summary>
        /// 商品ID集合
        /// </summary>
        public long[] ItemIds { get; set; }
        /// <summary>
        /// 商品配送类型  默认为总配
        /// </summary>
        public string DeliveryType { get; set; }
        /// <summary>
        /// 比例配送比例  值为比例配送时生效
        /// </summary>
        public decimal DeliveryRatio { get; set; } 
    }
}
