/*
 * Extends RptManagementResponse with promotion rows; each row pairs a Key with a decimal Value and
 * a text Percent.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class RptManagementOfPromotionResponse : RptManagementResponse
    {
        /// <summary>
        /// This DataByItems hides the inherited dictionary. Access through the base type reaches
        /// the dictionary, access through this type reaches the list, and each keeps its own value.
        /// </summary>
        public List<ManagementOfPromotionViewModel> DataByItems { get; set; }
    }
    public class ManagementOfPromotionViewModel
    {
        public string Key { get; set; }
        public decimal Value { get; set; }
        public string Percent { set; get; }
    }
}
