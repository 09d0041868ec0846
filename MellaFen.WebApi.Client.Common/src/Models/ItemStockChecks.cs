namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 商品盘点单
    /// </summary>
    public class ItemStockChecks
    {
        /// <summary>
        /// 自增Id
        /// </summary>
        public long Id { set; get; }

        /// <summary>
        /// 业务日期
        /// </summary>
        public string OperDate { set; get; }

        /// <summary>
        /// 单号
        /// </summary>
        public string SheetNo { set; get; }

        /// <summary>
        /// 单据状态
        /// </summary>
        public string Status { set; get; }

        /// <summary>
        /// 差异成本合计
        /// </summary>
        public decimal DiffAmtSum { set; get; }

        /// <summary>
        /// 差异零售额
        /// </summary>
        public decimal DiffAmtSale { set; get; }

        /// <summary>
        /// 审核人
        /// </summary>
        public string ApproveName { set; get; }

        /// <summary>
        /// 经办人
        /// </summary>
        public string OperName { set; get; }

        /// <summary>
        /// 门店名称
        /// </summary>
        public string BranchName { set; get; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { set; get; }

     

    }
}
