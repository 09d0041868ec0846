/*
 * Returns the wholesale customer as saved, in Customer.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class SaveWhsleCustomerResponse: ApiResponse
    {
        public Models.WhsleCustomerDto Customer { get; set; }
    }
}
