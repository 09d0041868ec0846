/*
 * Holds the category Ids and query string for picking items onto a scale barcode sheet, with
 * paging whose index is stored zero-based.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 转秤条码添加商品请求
    /// </summary>
    public class TDTransferScaleItemQueryRequest : TDBaseRequest
    {
        /// <summary>
        /// 查询类别
        /// </summary>
        public List<long> CategoryIds { get; set; }

        /// <summary>
        /// 查询字符串
        /// </summary>
        public string Query { get; set; }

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
                // Negative sizes become 10, and 0 is kept.
                _pageSize = value < 0 ? 10 : value;
            }
        }

        private int _pageIndex = 0;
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
                // Takes a one-based page number and stores it minus one: 1 stores 0, 5 stores 4,
                // and 0 or below stores 0.
                _pageIndex = value <= 0 ? 0 : value - 1;
            }
        }
    }
}
