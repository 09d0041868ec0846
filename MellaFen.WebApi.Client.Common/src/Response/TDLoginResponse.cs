using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// Login result: the session token and the operator's tenant context.
    /// </summary>
    public class TDLoginResponse : ApiResponse
    {
        public TdTenantInfo TdTenantInfo { get; set; }

        /// <summary>
        /// Token for later requests. Its expiry is carried as ValidDate on TdTenantInfo.
        /// </summary>
        public string Token { get; set; }
    }

    /// <summary>
    /// Identity and permissions of the logged-in operator.
    /// </summary>
    public class TdTenantInfo
    {
        public string OpenId { get; set; }

        /// <summary>
        /// 操作人标识
        /// </summary>
        public long OperatorId { get; set; }

        /// <summary>
        /// 租户标识
        /// </summary>
        public long TenantId { get; set; }

        /// <summary>
        /// 租户编码
        /// </summary>
        public string TenantCode { get; set; }

        /// <summary>
        /// 操作人编码
        /// </summary>
        public string OperatorCode { get; set; }

        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string OperatorName { get; set; }

        /// <summary>
        /// 操作人部门或门店标识
        /// </summary>
        public long BranchId { get; set; }

        /// <summary>
        /// 操作人部门或门店名字
        /// </summary>
        public string BranchName { get; set; }

        /// <summary>
        /// 门店类型
        /// </summary>
        public string BranchType { get; set; }

        /// <summary>
        /// 操作人头像地址
        /// </summary>
        public string OperatorImagePath { get; set; }

        /// <summary>
        /// token有效期
        /// </summary>
        public string ValidDate { get; set; }

        /// <summary>
        /// AES加密的key
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 是否加盟门店
        /// </summary>
        public bool IsJoinTenant { get; set; }        

        /// <summary>
        /// 品牌门店
        /// </summary>
        public TdBrandTenant BrandTenant { get; set; }

        /// <summary>
        /// 是否有进货价的权限 true有
        /// </summary>
        public bool HasInPriceGrant { get; set; }

        /// <summary>
        /// 是否有 终端价的权限 true有
        /// </summary>
        public bool HasDeliveryPriceGrant { get; set; }
    }

    /// <summary>
    /// Brand tenant, department and area that the store belongs to.
    /// </summary>
    public class TdBrandTenant
    {
        /// <summary>
        /// 归属门店id
        /// </summary>
        public long TenantId { get; set; }
        /// <summary>
        /// 归属门店名字
        /// </summary>
        public string TenantName { get; set; }
        /// <summary>
        /// 归属部门Id
        /// </summary>
        public long BranchId { get; set; }
        /// <summary>
        /// 归属部门名字
        /// </summary>
        public string BranchName { get; set; }
        /// <summary>
        /// 归属小区的id
        /// </summary>
        public long ZBranchId { get; set; }
        /// <summary>
        /// 归属小区名字
        /// </summary>
        public string ZBranchName { get; set; }
    }
}
