/*
 * An ApiRequest carrying a ConditionValue list named Conditions, which stays null unless set.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Assistant
{
    public class QueryReportRequest : Request.ApiRequest
    {
        public List<ConditionValue> Conditions { get; set; }
    }
}
