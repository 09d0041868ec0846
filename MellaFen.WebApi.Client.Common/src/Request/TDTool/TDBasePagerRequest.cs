/*
 * Paging base for TD requests. It defaults to PageIndex 0 and PageSize 10, and PageZeroIndex turns
 * a one-based index into a zero-based one.
 */
namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    public class TDBasePagerRequest : TDBaseRequest
    {
        public TDBasePagerRequest()
        {
            PageIndex = 0;
            PageSize = 10;
        }

        /// <summary>
        /// 索引
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        /// 大小
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// 从0开始的页码
        /// </summary>
        public int PageZeroIndex
        {
            // Any PageIndex of 0 or less gives 0; otherwise it subtracts 1, so 1 gives 0 and 3
            // gives 2. This means the default 0 and 1 both map to the first page.
            get
            {
                if (PageIndex <= 0)
                {
                    return 0;
                }
                return PageIndex - 1;
            }
        }
    }
}
