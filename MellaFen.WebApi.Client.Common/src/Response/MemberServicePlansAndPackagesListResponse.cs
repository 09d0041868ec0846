using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// Combined list of plans and packages. Type tells the two kinds apart.
    /// </summary>
    public class MemberServicePlansAndPackagesListResponse : ApiResponse
    {
        /// <summary>
        /// The lower-case name is the JSON key under default Newtonsoft settings.
        /// </summary>
        public List<MemberServicePlansAndPackagesListDTO> list { get; set; }
    }
    /// <summary>
    /// One plan or package, as sent to the client.
    /// </summary>
    public class MemberServicePlansAndPackagesListDTO
    {
        /// <summary>
        /// 方案或者套餐id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 方案或者套餐名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 剩余量
        /// </summary>
        public int RemainQty { get; set; }

        /// <summary>
        /// 剩余金额
        /// </summary>
        public decimal RemainAmount { get; set; }

        /// <summary>
        /// 默认有效期
        /// </summary>
        public DateTime DefaultValidity { get; set; }

        /// <summary>
        /// 类型，1为次卡方案，2为套餐
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 类型，1为次卡，2为项目
        /// </summary>
        public int PalnType { get; set; }

        /// <summary>
        /// 名称编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 显示总量或者显示总额
        /// </summary>
        public int PackageQty { get; set; }
    }
    /// <summary>
    /// Database-shaped twin of the list DTO. It differs only in storing validity as
    /// DefaultValidityDays.
    /// </summary>
    public class MemberServicePlansAndPackagesListDBDTO
    {
        /// <summary>
        /// 方案或者套餐id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 方案或者套餐名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 剩余量
        /// </summary>
        public int RemainQty { get; set; }

        /// <summary>
        /// 剩余金额
        /// </summary>
        public decimal RemainAmount { get; set; }

        /// <summary>
        /// 默认有效期
        /// </summary>
        public int DefaultValidityDays { get; set; }

        /// <summary>
        /// 类型，1为次卡方案，2为套餐
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 类型，1为次卡，2为项目
        /// </summary>
        public int PalnType { get; set; }

        /// <summary>
        /// 名称编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 显示总量或者显示总额
        /// </summary>
        public int PackageQty { get; set; }
    }
}
