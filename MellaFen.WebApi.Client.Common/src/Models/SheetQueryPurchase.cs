namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Row of the purchase-sheet query. RowNumber is never serialized. Status and the dates arrive
    /// as display strings, not as enums or DateTime values.
    /// </summary>
    public class SheetQueryPurchase
    {
        /// <summary>
        /// 记录id
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public long RowNumber { get; set; }
        /// <summary>
        /// 单据Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        public string BranchName { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string SheetNo { get; set; }

        /// <summary>
        /// 供应商编码
        /// </summary>
        public string VendorCode { get; set; }

        /// <summary>
        /// 供应商
        /// </summary>
        public string VendorName { get; set; }

        /// <summary>
        /// 经手人
        /// </summary>
        public string WorkerName { get; set; }

        /// <summary>
        /// 单据金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 单据状态
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public string OperName { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public string OperDate { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public string ApproverName { get; set; }

        /// <summary>
        /// 审核日期
        /// </summary>
        public string ApproveDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }


    }
}
