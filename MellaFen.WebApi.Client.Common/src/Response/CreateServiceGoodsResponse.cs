/*
 * Response that adds a single Item model to the ApiResponse base.
 */
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class CreateServiceGoodsResponse : ApiResponse
    {
        public Item Item { get; set; }
    }
}
