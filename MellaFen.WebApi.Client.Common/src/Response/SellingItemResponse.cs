/*
 * Response adding a list of SellingItem models, ItemList, to ApiResponse.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class SellingItemResponse : ApiResponse
    {
        public List<SellingItem> ItemList { get; set; }
    }
}
