/*
 * Lists gift vouchers by status and code number, one page at a time, with the page settings
 * clamped in their setters.
 */
namespace MellaFen.WebApi.Client.Common.Request.MicroMember
{
    public class GiftVoucherRequest : MicroMemberBaseRequest 
    {
        public int Status { get; set; }
        public string CodeNo { get; set; }
        private int _pageSize = 10;
        public int PageSize
        {
            get
            {
                return _pageSize;
            }
            set
            {
                // A negative size falls back to 10, while zero is kept: -5 becomes 10 and 0 stays
                // 0.
                _pageSize = value < 0 ? 10 : value;
            }
        }

        /// <summary>
        /// Page numbers start at 1.
        /// </summary>
        private int _pageIndex = 1;

        public int PageIndex
        {
            get
            {
                return _pageIndex;
            }
            set
            {
                // Zero or any negative index becomes 1, so 0 and -3 both give page 1.
                _pageIndex = value <= 0 ? 1 : value;
            }
        }  
    }
}
