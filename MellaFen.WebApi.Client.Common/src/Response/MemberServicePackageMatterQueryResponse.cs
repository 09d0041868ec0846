/*
 * Two-level package listing. The response holds PackageListDTO entries, each with a code, name,
 * type name, amount and its own list of PackageDetailsDTO rows. Detail rows give per-item totals
 * and remainders as integers, a decimal remaining amount, and the validity date as preformatted
 * text.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class MemberServicePackageMatterQueryResponse : ApiResponse
    {

        public List<PackageListDTO> PackageList { get; set; }
    }
    public class PackageListDTO
    {
        public long id { get; set; }
        public string Code { get; set; }
        public string Name  { get; set; }
        public string TypeName { get; set; }
        public decimal Amount  { get; set; }
        /// <summary>
        /// Per-package detail rows; the property has no initializer, so the list is null unless
        /// assigned.
        /// </summary>
        public List<PackageDetailsDTO> DetailItem { get; set; }
    }

    public class PackageDetailsDTO
    {
        public string Name { get; set; }
        public string TypeName { get; set; }

        /// <summary>
        /// 总量/总额
        /// </summary>
        public int PackageQty { get; set; }

        /// <summary>
        /// 剩余量/剩余额
        /// </summary>
        public int RemainQty { get; set; }

        /// <summary>
        /// 剩余额/消耗额
        /// </summary>
        public decimal RemainAmount { get; set; }

        /// <summary>
        /// 有效期
        /// </summary>
        public string ValidityDate { get; set; }
    }
}
