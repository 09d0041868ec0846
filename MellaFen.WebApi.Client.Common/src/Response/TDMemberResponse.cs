/*
 * Member amount summary with three totals as strings and a nullable decimal remaining saving
 * amount. Each total is paired with a list whose element type shares the property's name, such as
 * RealAmount in RealAmountList.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class TDMemberResponse : ApiResponse
    {
        public string RealAmount { get; set; }
        public string GiveAmount { get; set; }
        public string ConsumptionAmount { get; set; }
        public decimal? RemainSavingAmount { get; set; }

        public List<RealAmount> RealAmountList { get; set; }
        public List<GiveAmount> GiveAmountList { get; set; }
        public List<ConsumptionAmount> ConsumptionAmountList { get; set; }
        public List<RemainSavingAmount> RemainSavingAmountList { get; set; }
    }
}
