/*
 * Holds the filters of a PI sheet list query (sheet number, an optional operation date range and
 * status), plus paging setters that replace invalid values.
 */
using System;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// PI盘点单列表请求
    /// </summary>
    public class TDTPISheetListRequest: TDBaseRequest
    {
        /// <summary>
        /// 单据号码
        /// </summary>
        public string SheetNo { get; set; }

        /// <summary>
        /// 操作日期（开始）
        /// </summary>
        public DateTime? OperStartDate { get; set; }

        /// <summary>
        /// 操作日期（结束）
        /// </summary>
        public DateTime? OperEndDate { get; set; }

        /// <summary>
        /// 单据状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// This is the page size until one is set. Because the check is value &lt; 0, setting 0
        /// leaves 0 rather than 10.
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
                // Keeps the index one-based: 0 becomes 1, -7 becomes 1, and 3 stays 3.
                _pageIndex = value <= 0 ? 1 : value;
            }
        }
    }
}
