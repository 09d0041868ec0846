namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// Updates tenant profile fields: name, region, industry and contact details.
    /// </summary>
    public class TenantModifyRequest:ApiRequest
    {
        /// <summary>
        /// 集团地区
        /// </summary>
        public string TenantRegion { get; set; }
        /// <summary>
        /// 集团名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 简称
        /// </summary>
        public string ShortName { get; set; }

        /// <summary>
        /// 邮编
        /// </summary>
        public string PostCode { get; set; }

        /// <summary>
        /// 传真
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// 行业名称
        /// </summary>
        public string IndustryName { get; set; }
        /// <summary>
        /// 行业ID
        /// </summary>
        public long IndustryId { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string Contacts { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string Email { get; set; }
    }
}
