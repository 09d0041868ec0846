namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Title and on/off switch for one member custom field; Name holds the property name, such as
    /// CustomProperty1.
    /// </summary>
    public class MemberPropertySetting
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        public long TenantId { get; set; }
        /// <summary>
        /// 自定义栏位字段名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 自定义栏位标题
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// 是否启用  0 不启用 1 启用
        /// </summary>
        public string UseFlag { get; set; }
    }
}
