/*
 * Saves received quantities and prices for a transfer sheet, with one details entry per line and a
 * count of modified lines.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request
{
    public class OperDiaoBoShouHuoSubmitRequest : ApiRequest
    {
        public override string GetApiName()
        {
            return "client/ClientTransferOrder/Save";
        }

        public long SheetId { get; set; }

        /// <summary>
        /// Sent as given; nothing here ties it to the number of Details entries.
        /// </summary>
        public int ModifiedCount { get; set; }

        public List<details> Details { get; set; }

        /// <summary>
        /// Nested line type holding the detail id, item id, code, quantity and price.
        /// </summary>
        public class details
        {
            public long Id { get; set; }
            public long ItemId { get; set; }
            public string Code { get; set; }
            public decimal Qty { get; set; }
            public decimal Price { get; set; }

        }


    }
}
