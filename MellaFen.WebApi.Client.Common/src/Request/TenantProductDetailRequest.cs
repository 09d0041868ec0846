/*
 * Declares two request types: a WxApiRequest with a quantity, a string list named News and paging
 * fields, and an ApiRequest wrapping one Vendor model.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request
{
    public class TenantProductDetailRequest : WxApiRequest
    {
        public long Qty { get; set; }

        public List<string> News { get; set; }

        public int PageSize { get; set; }

        public int PageIndex { get; set; }
    }

    public class VendorsRequest : ApiRequest
    {
        /// <summary>
        /// The Vendor type is named by its full namespace path because this file imports only
        /// System.Collections.Generic.
        /// </summary>
        public MellaFen.WebApi.Client.Common.Models.Vendor Vendors { get; set; }
    }
}
