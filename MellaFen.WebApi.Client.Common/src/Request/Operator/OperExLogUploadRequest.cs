/*
 * Uploads the same exception log list as ExceptionLogUploadRequest, but under the
 * posclient/SaveOperatorException route.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Request.Operator
{
    public class OperExLogUploadRequest : ApiRequest
    {
        public List<ExceptionLog> ExceptionLog { get; set; }

        public override string GetApiName()
        {
            return "client/posclient/SaveOperatorException";
        }
    }
}
