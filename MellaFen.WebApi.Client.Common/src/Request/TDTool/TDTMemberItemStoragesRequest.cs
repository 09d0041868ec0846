/*
 * Holds the member Id and item type filter of a member storage list query, with a page size and
 * page number whose setters replace out-of-range values.
 */
namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 查询会员存储列表请求
    /// </summary>
    public class TDTMemberItemStoragesRequest : TDBaseRequest
    {
        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberId { get; set; }

        /// <summary>
        /// 商品类型
        /// </summary>
        public int type { get; set; }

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
                // Negative sizes become 10, while 0 and positive values are stored as given.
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
                // Paging is one-based, so -1 or 0 gives page 1.
                _pageIndex = value <= 0 ? 1 : value;
            }
        }
        private int _pageSize = 10;
        private int _pageIndex = 1;
    }
}
