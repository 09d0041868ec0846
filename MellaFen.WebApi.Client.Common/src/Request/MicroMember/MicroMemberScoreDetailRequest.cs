/*
 * Lists a member's score details by score type, paged and sorted like the balance request.
 */
using System.DirectoryServices;

namespace MellaFen.WebApi.Client.Common.Request.MicroMember
{
    public class MicroMemberScoreDetailRequest : MicroMemberBaseRequest
    {
        public string ScoreType { get; set; }

        private int _pageSize = 10;
        public int PageSize
        {
            get
            {
                return _pageSize;
            }
            set
            {
                // Only negative sizes are replaced: -1 gives 10, while 0 passes through unchanged.
                _pageSize = value < 0 ? 10 : value;
            }
        }

        private int _pageIndex = 1;
        public int PageIndex
        {
            get
            {
                return _pageIndex;
            }
            set
            {
                // Keeps the page index at least 1. For example, -2 is stored as 1.
                _pageIndex = value <= 0 ? 1 : value;
            }
        }

        /// <summary>
        /// Orders by Id descending unless replaced.
        /// </summary>
        private GridSortOptions _sortOptions = new GridSortOptions()
        {
            Column = "Id",
            Direction = System.DirectoryServices.SortDirection.Descending
        };

        public GridSortOptions SortOptions
        {
            get
            {
                return this._sortOptions;
            }
            // Stores the given value unchanged, null included.
            set
            {
                this._sortOptions = value;
            }
        }
        
    }
}
