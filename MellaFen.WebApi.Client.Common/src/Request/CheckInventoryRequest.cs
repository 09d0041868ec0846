/*
 * Submits stock count lines with an optional memo to the client inventory check route.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// Items is not created by default, so it stays null until the caller assigns a list.
    /// </summary>
    public class CheckInventoryRequest : ApiRequest
    {
        /// <summary>
        /// 盘点明细
        /// </summary>
        public List<StockCheckDetailDto> Items { get; set; }

        /// <summary>
        /// 盘点备注
        /// </summary>
        public string Memo { get; set; }

        public override string GetApiName()
        {
            return "client/ClientInventory/CheckInventory";
        }
    }
}
