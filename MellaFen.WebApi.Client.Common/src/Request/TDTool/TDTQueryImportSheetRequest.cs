/*
 * Holds an import sheet list query by type and number, with paging stored zero-based.
 */
namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    public class TDTQueryImportSheetRequest : TDBaseRequest
    {
        private int _pageSize = 10;
        /// <summary>
        /// Zero-based default, meaning the first page.
        /// </summary>
        private int _pageIndex = 0;

        /// <summary>
        /// 单据类型
        /// </summary>
        public int SheetType
        {
            get;
            set;
        }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string SheetNo
        {
            get;
            set;
        }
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
                // Converts a one-based page number to zero-based: setting 3 stores 2 and the
                // getter returns 2, so copying PageIndex into another request lowers it by one.
                // Values of 0 or below store 0.
                _pageIndex = value <= 0 ? 0 : value - 1;
            }
        }
    }
}
