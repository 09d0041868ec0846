using System;
using Newtonsoft.Json;
namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Product brand; UpdateTime is a non-nullable DateTime, so a missing value deserializes as
    /// DateTime.MinValue.
    /// </summary>
    public class Brand
    {
        /// <summary>
        /// 品牌Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 品牌Code
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 品牌Name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
    }
}
