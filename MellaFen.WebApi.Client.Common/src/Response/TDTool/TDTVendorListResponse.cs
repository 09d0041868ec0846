/*
 * Response carrying the vendor list as Vendor entries on top of the ApiResponse base.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    public class TDTVendorListResponse : ApiResponse
    {
        /// <summary>
        /// 供应商列表
        /// </summary>
        public List<Vendor> VendorList { get; set; }
    }
}
