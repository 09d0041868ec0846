/*
 * Lists a member's balance changes by transaction type, with clamped paging and a default
 * newest-first sort.
 */
using Microsoft.Win32;
using System.DirectoryServices;

namespace MellaFen.WebApi.Client.Common.Request.MicroMember
{
    public class MicroMemberRemainAmountRequest : MicroMemberBaseRequest
    {
        public string TransType { get; set; }

        private int _pageSize = 10;
        public int PageSize
        {
            get
            {
                return _pageSize;
            }
            set
            {
                // Negative sizes fall back to 10, and zero is kept as is.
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
                // Any index of zero or less becomes 1.
                _pageIndex = value <= 0 ? 1 : value;
            }
        }

        /// <summary>
        /// Defaults to the Id column, descending. The setter accepts any value, null included,
        /// without a check.
        /// </summary>
        private GridSortOptions _sortOptions = new GridSortOptions() { Column = "Id", Direction = System.DirectoryServices.SortDirection.Descending };
        public GridSortOptions SortOptions
        {
            get
            {
                return this._sortOptions;
            }
            set
            {
                this._sortOptions = value;
            }
        }
    }
}
