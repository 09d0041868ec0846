namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 新增备注类型
    /// </summary>
    public class ItemTasteAddRequest : ApiRequest
    {
        /// <summary>
        /// 备注类型 一般做法 加价做法 减价做法 折扣做法
        /// </summary>
        public ItemTasteType Type { get; set; }
        /// <summary>
        /// 备注名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 加减价(普通做法/加减价做法时)  折扣(折扣做法)  为NULL按无操作处理
        /// </summary>
        public decimal? AmountOrDiscount { get; set; }
        /// <summary>
        /// 请求API
        /// </summary>
        public override string GetApiName()
        {
            // Adds an item note; AmountOrDiscount is an amount for markup or markdown notes, a
            // rate for discount notes, and null means no change.
            return "client/clientitems/itemtasteadd";
        }
    }
}
