/*
 * Plain tenant and branch ID pair with no base class, so it defines no API name of its own.
 */
namespace MellaFen.WebApi.Client.Common.Request.TransferScaleTool
{
    public class TransferScaleInfoRequest
    {
        /// <summary>
        /// 企业Id
        /// </summary>
        public long TenantId { get; set; }
        /// <summary>
        /// 机构Id
        /// </summary>
        public long BranchId { get; set; }

    }
}
