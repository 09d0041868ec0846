/*
 * Holds a member list query: a free-text condition, an optional group Id, an optional all flag,
 * and paging values checked by their setters.
 */
namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 查询会员列表请求
    /// </summary>
    public class TDTMemberListRequest : TDBaseRequest
    {
        /// <summary>
        /// 会员查询条件
        /// </summary>
        public string  MemberCondition { get; set; }

        /// <summary>
        /// 分组Id
        /// </summary>
        public long? GroupId { get; set; }

        /// <summary>
        /// 查询全部
        /// </summary>
        public int? isAll { get; set; }

        /// <summary>
        /// Starts at 10. The setter restores 10 only for negative input, so a page size of 0 is
        /// kept.
        /// </summary>
        private int _pageSize = 10;
        /// <summary>
        /// 每页显示的大小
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
        /// The default is the first page.
        /// </summary>
        private int _pageIndex = 1;
        /// <summary>
        /// 当前页
        /// </summary>
        public int PageIndex
        {
            get
            {
                return _pageIndex;
            }
            set
            {
                // Page numbers are one-based: 0 or -5 becomes 1, and 2 stays 2.
                _pageIndex = value <= 0 ? 1 : value;
            }
        }
    }
}
