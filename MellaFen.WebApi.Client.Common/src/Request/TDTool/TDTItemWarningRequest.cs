/*
 * Holds the filters of an item warning query (an all flag, the warning type, and category and
 * brand Id lists), plus paging whose setters replace bad input.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    public class TDTItemWarningRequest : TDBaseRequest
    {
        /// <summary>
        /// 查询全部
        /// </summary>
        public int IsAll { get; set; }

        /// <summary>
        /// 预警类型
        /// </summary>
        public int WarningType { get; set; }
        /// <summary>
        /// 查询类别
        /// </summary>
        public List<long> CategoryIds { get; set; }
        /// <summary>
        /// 查询品牌
        /// </summary>
        public List<long> BrandIds { get; set; }
        /// <summary>
        /// Used as the page size until PageSize is set. A negative value also resets it to 10,
        /// while 0 passes through.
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
                // Page numbers are one-based, so any value of 0 or below becomes 1.
                _pageIndex = value <= 0 ? 1 : value;
            }
        }

    }
}
