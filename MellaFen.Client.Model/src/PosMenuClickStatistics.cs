using System;

namespace MellaFen.Client.Model
{
    /// <summary>
    /// Per-tenant click counter for one menu entry.
    /// </summary>
    public class PosMenuClickStatistics
    {
        public PosMenuClickStatistics()
        {

        }

        public long Id { get; set; }

        /// <summary>
        /// 菜单ID
        /// </summary>		
        public int MenuId { get; set; }

        /// <summary>
        /// 菜单名称
        /// </summary>		
        public string MenuName { get; set; }

        /// <summary>
        /// 租户ID
        /// </summary>		
        public long TenantId { get; set; }

        /// <summary>
        /// 累计点击次数
        /// </summary>		
        public int ClickCount { get; set; }

        /// <summary>
        /// 首次点击日期
        /// </summary>		
        public DateTime FirstClickDate { get; set; }

        /// <summary>
        /// 最后点击日期
        /// </summary>		
        public DateTime LastClickDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>		
        public string Remark { get; set; }
    }
}
