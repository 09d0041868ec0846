/*
 * Response listing the detail lines of one sheet. Each nested sHSheetDetail row holds a row id and
 * item id, the item name and code, a decimal quantity, and both Price and SalePrice.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class OperDiaoBoShouHuoQueryListDetailResponse : ApiResponse
    {
        public List<sHSheetDetail> SHSheetDetail {get;set;}

        public class sHSheetDetail
        {
            public long Id { get; set; }
            public long ItemId {get;set;}

            public string ItemName { get; set; }

            public string Code { get; set; }

            public decimal Qty { get; set; }

            public decimal Price { get; set; }

            public decimal SalePrice { get; set; }

        }

    }

    
}
