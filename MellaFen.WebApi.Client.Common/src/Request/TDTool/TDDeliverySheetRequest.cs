/*
 * Carries a delivery sheet master and its detail changes, split into added, modified and deleted
 * lists; the lists start empty rather than null, while Master stays null until set.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models.TDTool;
using MellaFen.WebApi.Client.Common.Response.TDTool;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 保存送货单
    /// </summary>
    public class TDDeliverySheetRequest : TDBaseRequest
    {
        public TDTDeliverys Master { set; get; }
        public List<TDTDeliveryDetails> AddedItems { get; set; } = new List<TDTDeliveryDetails>();
        public List<TDTDeliveryDetails> ModifiedItems { get; set; } = new List<TDTDeliveryDetails>();
        public List<TDTDeliveryDetails> DeletedItems { get; set; } = new List<TDTDeliveryDetails>();
    }
}
