/*
 * Holds the filters of a gift voucher record query, plus paging values whose setters swap
 * out-of-range input for defaults.
 */
namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 查询礼品券记录请求
    /// </summary>
    public class TDTGiftVoucherRequest : TDBaseRequest
    {
        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberId { get; set; }

        /// <summary>
        /// 礼品券状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 礼品券编号
        /// </summary>
        public string CodeNo { get; set; }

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
                // Only negative sizes fall back to 10 and zero is kept, so -3 stores 10 while 0
                // stores 0.
                _pageSize = value < 0 ? 10 : value;
            }
        }

        /// <summary>
        /// 页码
        /// </summary>
        public int PageIndex
        {
            get
            {
                return _pageIndex;
            }
            set
            {
                // Page numbers are one-based: 0 or -2 becomes 1, and 4 stays 4.
                _pageIndex = value <= 0 ? 1 : value;
            }
        }
        /// <summary>
        /// A new request starts at page size 10 and page 1.
        /// </summary>
        private int _pageSize = 10;
        private int _pageIndex = 1;
    }
}
