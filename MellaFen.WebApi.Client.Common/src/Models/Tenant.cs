/*
 * Two tenant data shapes. TenantInfo holds registration, region, contact and activation details.
 * TenantCertificate holds identity, edition, activation state, a database host name and RSA key
 * strings. Neither class has any behaviour.
 */
using System;


namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 重写编辑租户的客户端
    /// </summary>
    public class TenantInfo
    {
        public string Code { get; set; }
        public short RegisterType { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public long? IndustryId { get; set; }
        public string IndustryName { get; set; }
        public long? ProvinceId { get; set; }
        public long? CityId { get; set; }
        public long? CountyId { get; set; }
        /// <summary>
        /// These two are public fields, not properties. Newtonsoft serializes public fields by
        /// default, but tools that reflect only over properties will not see them.
        /// </summary>
        public string CityJsonStr;
        public string CountyJsonStr;
        public string RegionName { get; set; }
        public string Contacts { get; set; }
        public string Phone { get; set; }
        public byte ProductEdition { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string PostCode { get; set; }
        public string Address { get; set; }
        public DateTime RegisterDate { get; set; }
        /// <summary>
        /// Nullable, so "not yet known" stays distinct from false.
        /// </summary>
        public bool? IsActivated { get; set; }
        public bool? IsInitialized { get; set; }
        public string ActivateCode { get; set; }
        public DateTime? ValidDate { get; set; }

        public string InvitationCode { get; set; }
    }


    /// <summary>
    /// Unlike TenantInfo, this class has an Id and no region, address or registration-date fields.
    /// ProductEdition and RegisterType reuse the numeric codes listed in the comments below.
    /// </summary>
    public class TenantCertificate
    {
          public long Id { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 简称
        /// </summary>
        public string ShortName { get; set; }
        /// <summary>
        /// 产品版本 1:基础版 2:专业版 4:旗舰版 8:集团版
        /// </summary>
        public byte ProductEdition { get; set; }
        /// <summary>
        /// 注册类型 0:企业 1:个人

        /// </summary>
        public short RegisterType { get; set; }
        /// <summary>
        /// 是否已激活
        /// </summary>
        public bool? IsActivated { get; set; }
        /// <summary>
        /// 是否已初始化
        /// </summary>
        public bool? IsInitialized { get; set; }
        /// <summary>
        /// 数据库主机名
        /// </summary>
        public string HostName { get; set; }

        /// <summary>
        /// RSA公钥指数
        /// </summary>
        public string RsaModN { get; set; }
        /// <summary>
        /// RSA公钥
        /// </summary>
        public string RsaPubKey { get; set; }
        /// <summary>
        /// RSA私钥
        /// </summary>
        public string RsaRriKey { get; set; }
        /// <summary>
        /// 是否是beta测试ID
        /// </summary>
        public bool IsBeta { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Phone { get; set; }
    }
}
