/*
 * Identifies a member and one storage record by msmsId, and pages the results with setters that
 * replace invalid sizes and page numbers.
 */
namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    public class TDTMemberItemStoragesUsedRequest : TDBaseRequest
    {
        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberId { get; set; }

        /// <summary>
        /// 会员商品仓储记录Id
        /// </summary>
        public int msmsId { get; set; }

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
                // For example, -1 stores 10, 0 stores 0 and 25 stores 25.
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
                // Values of 0 or below become page 1, which keeps the index one-based.
                _pageIndex = value <= 0 ? 1 : value;
            }
        }
        private int _pageSize = 10;
        private int _pageIndex = 1;

    }
}
