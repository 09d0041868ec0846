/*
 * Returns one operator's details flattened onto an ApiResponse: the operator's own identity,
 * branch identity, role list and POS-related settings.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 营业员查询
    /// </summary>
    public class OperatorManagementResponse : ApiResponse
    {
        public long OperatorId { set; get; }
        public long BranchId { get; set; }
        public string BranchCode { get; set; }
        public string BranchName { get; set; }
        public string BranchType { get; set; }
        public List<Role> Role { get; set; }
        public string OperatorCode { get; set; }
        public string Name { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// IsCashier and Status are text rather than bool or enum, so callers must compare strings.
        /// </summary>
        public string IsCashier { get; set; }
        /// <summary>
        /// DiscountLimit is a short, which limits it to -32768 through 32767.
        /// </summary>
        public short DiscountLimit { get; set; }
        /// <summary>
        /// PosGrant is nullable, so an unset value stays distinct from 0.
        /// </summary>
        public int? PosGrant { get; set; }
    }
}
