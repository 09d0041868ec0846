namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 采购推单列表请求
    /// </summary>
    public class TDTPOSheetListRequest : TDBaseRequest
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        public string SheetNo { get; set; }
        /// <summary>
        /// 单据ID
        /// </summary>
        public long SheetId { get; set; }

        /// <summary>
        /// 仓库订单号
        /// </summary>
        public string TransNo { get; set; }

        /// <summary>
        /// 操作日期（开始）
        /// </summary>
        public string OperStartDate { get; set; }

        /// <summary>
        /// 操作日期（结束）
        /// </summary>
        public string OperEndDate { get; set; }

        /// <summary>
        /// 单据状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// Default 10. Only negatives are replaced, so zero is sent as is.
        /// </summary>
        private int _pageSize = 10;
        /// <summary>
        /// 每页大小
        /// </summary>
        public int PageSize
        {
            get
            {
                return _pageSize;
            }
            set
            {
                _pageSize = value < 0 ? 10 : value;
            }
        }

        /// <summary>
        /// 1-based, starting at page 1.
        /// </summary>
        private int _pageIndex = 1;
        /// <summary>
        /// 分页索引
        /// </summary>
        public int PageIndex
        {
            get
            {
                return _pageIndex;
            }
            set
            {
                // Any value of 0 or less becomes 1, so a 0-based index would silently repeat the
                // first page.
                _pageIndex = value <= 0 ? 1 : value;
            }
        }
    }
}
