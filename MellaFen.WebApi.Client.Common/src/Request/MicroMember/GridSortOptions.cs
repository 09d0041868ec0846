using System.DirectoryServices;

namespace MellaFen.WebApi.Client.Common.Request.MicroMember
{
    /// <summary>
    /// 列表排序: the column and its direction.
    /// </summary>
    public class GridSortOptions
    {
        public string Column { get; set; }

        public SortDirection Direction { get; set; }
    }
}
