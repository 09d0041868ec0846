/*
 * Extends ApiResponse with one Item plus its Category, Brand and Vendor models as separate
 * properties.
 */
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class QueryItemInfoResponse : ApiResponse
    {
        public Item Item { set; get; }
        public Category Category { set; get; }
        public Brand Brand { set; get; }
        public Vendor Vendor { set; get; }
    }
}
