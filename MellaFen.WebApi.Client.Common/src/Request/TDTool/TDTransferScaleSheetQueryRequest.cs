/*
 * Holds a scale barcode sheet query by date range, status and sheet number, with paging that
 * stores the page index zero-based.
 */
namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 转秤条码单查询请求
    /// </summary>
    public class TDTransferScaleSheetQueryRequest : TDBaseRequest
    {
        /// <summary>
        /// 开始日期
        /// </summary>
        public string StartDate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public string EndDate { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 单据编号
        /// </summary>
        public string SheetNo { get; set; }

        /// <summary>
        /// The default size is 10, and only negative input resets to it.
        /// </summary>
        private int _pageSize = 10;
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

        private int _pageIndex = 0;
        public int PageIndex
        {
            get
            {
                return _pageIndex;
            }
            set
            {
                // Setting 2 stores 1 and PageIndex then reads 1, so reading it and writing it back
                // drops one page each time. Values of 0 or less store 0.
                _pageIndex = value <= 0 ? 0 : value - 1;
            }
        }
    }
}
