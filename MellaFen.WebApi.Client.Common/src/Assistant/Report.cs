using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Assistant
{
    /// <summary>
    /// Describes one report: its name, the API it calls, its columns and its conditions.
    /// </summary>
    public class Report
    {
        public Report()
        {
            // Both lists start empty so a report with no columns or conditions can be iterated
            // without null checks.
            Columns = new List<Field>();
            Conditions = new List<Condition>();
        }

        /// <summary>
        /// 报表名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 报表描述
        /// </summary>
        public string Describe { get; set; }

        /// <summary>
        /// 图片Id
        /// </summary>
        public int PictureId { get; set; }

        /// <summary>
        /// WebApi
        /// </summary>
        public string Api { get; set; }

        /// <summary>
        /// 报表列
        /// </summary>
        public List<Field> Columns { get; set; }

        /// <summary>
        /// 条件
        /// </summary>
        public List<Condition> Conditions { get; set; }
    }
}
