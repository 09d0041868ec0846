/*
 * Response adding a sale price and a purchase price to ApiResponse.
 */
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class PageListResponse : ApiResponse
    {

        public decimal SalePrice { get; set; }
        public decimal PurcPrice { get; set; }


    }
}
