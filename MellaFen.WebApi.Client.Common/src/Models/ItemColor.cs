using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Type is nullable, so a colour with no type must be handled apart from type 0, plain colour.
    /// </summary>
    public class ItemColor
    {
        /// <summary>
        /// Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 租户Id
        /// </summary>
        public long TenantId { get; set; }

        /// <summary>
        /// 颜色码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 颜色名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 类型 
        /// <para>0普通颜色</para>
        /// <para>1服装颜色</para>
        /// <para>2服装性别</para>
        /// </summary>
        public byte? Type { get; set; }
    }
}
