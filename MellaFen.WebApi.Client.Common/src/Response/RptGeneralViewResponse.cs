/*
 * Reuses RptManagementResponse unchanged and adds a small row type pairing a DateFlag label with
 * an amount and a count.
 */
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class RptGeneralViewResponse : RptManagementResponse
    {

    }

    public class RptGeneralViewDataViewModel
    {
        public string DateFlag { get; set; }
        public decimal Amount { get; set; }

        public int Count { get; set; }
    }
}
