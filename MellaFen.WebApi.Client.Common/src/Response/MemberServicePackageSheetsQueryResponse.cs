using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// Member service package sheets found by the query.
    /// </summary>
    public class MemberServicePackageSheetsQueryResponse : ApiResponse
    {
        /// <summary>
        /// One entry per sheet.
        /// </summary>
        public List<MemberServicePackageSheetsQueryDTO> List { get; set; }
    }

    /// <summary>
    /// One package sheet together with its member details. MemberId is nullable, so a sheet may
    /// carry no member id.
    /// </summary>
    public class MemberServicePackageSheetsQueryDTO
    {
        /// <summary>
        /// 会员Id
        /// </summary>
        public long? MemberId { get; set; }
        /// <summary>
        /// 单据号
        /// </summary>
        public string SheetNo { get; set; }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string ShopperCode { get; set; }
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string ShopperName { get; set; }
        /// <summary>
        /// 会员手机号
        /// </summary>
        public string ShopperPhone { get; set; }

        /// <summary>
        /// 会员次卡名称
        /// </summary>
        public string MemberServicePackageName { get; set; }
    }
}
