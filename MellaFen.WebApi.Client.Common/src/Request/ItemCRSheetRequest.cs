namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// Paged stock check sheet query; dates are passed as strings.
    /// </summary>
    public class ItemCRSheetRequest : ApiRequest
    {
        //当前页数
        public int PageIndex { get; set; }
        //每页显示数量
        public int PageSize { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        public string SheetNo { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public string StartDate { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndDate { get; set; }
        /// <summary>
        /// 差异状态
        ///0:所有，1：盘盈，2：盘亏
        /// </summary>
        public int DiffState { get; set; }

        /// <summary>
        /// Optional filters; null operator or approver ids mean no filter on that field.
        /// </summary>
        public string Status { get; set; }
        public long? ApproverId { get; set; }
        public long? OperId { get; set; }

    }
}
