using System;
using Newtonsoft.Json;
namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Product category tree node; a null ParentId marks a top-level category.
    /// </summary>
    public class Category
    {
        /// <summary>
        /// 类别Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 类别Code
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 类别名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 父Id
        /// </summary>
        public long? ParentId { get; set; }
        /// <summary>
        /// 天猫分类号
        /// </summary>
        public long? TmallCategoryId { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int SortNo { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public byte Status { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
    }
}
