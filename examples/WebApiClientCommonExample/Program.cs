using System;
using MellaFen.WebApi.Client.Common.Models;
using MellaFen.WebApi.Client.Common.Request;

namespace WebApiClientCommonExample
{
    /// <summary>
    /// Builds a sale line from an item, as the till does when an item is scanned, and the
    /// parameter string of an item query that is to be signed.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            var item = new Item { Id = 1001, ItemCode = "6901234567890", ItemName = "Green tea 500ml", UnitName = "bottle", SalePrice = 3.50m, VendorId = 7 };
            var line = (SaleFlow)new SaleFlow().FromItem(item, 2);
            Console.WriteLine("{0} {1} x {2} @ {3} = {4} (item {5})", line.ItemCode, line.ItemName, line.Qty, line.Price, line.Amount, line.HexItemId);

            var request = new CloudItemRequest { TenantCode = "T0001", Code = item.ItemCode, timestamp = "1700000000", nonce = "a1b2c3", PriceType = 2 };
            Console.WriteLine(CloudItemRequest.CreateRequestParamStr(request.GetSignDictionary()));
        }
    }
}
