using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Describes a DTO property: its name, type, description and a sample value. All settings are
    /// optional strings.
    /// </summary>
    public class DtoPropertyAttribute : Attribute
    {
        public DtoPropertyAttribute()
        {

        }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 例子值
        /// </summary>
        public string SampleValue { get; set; }
    }
}
