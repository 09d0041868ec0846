namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 批发选单DTO
    /// </summary>
    public class WhsleSheetSelectorDto
    {
        /// <summary>
        /// 批发单据ID
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 批发单据编号
        /// </summary>
        public string SheetNo { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 批发单据日期
        /// </summary>
        public string OperDate { get; set; }
        /// <summary>
        /// 批发单据金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 经手人名称
        /// </summary>
        public string WorkerName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
    }
}
