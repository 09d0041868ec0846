/*
 * Uploads a list of exception logs under the ClientOperator/ExceptionLogUpload route.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Request.Operator
{
    public class ExceptionLogUploadRequest : ApiRequest
    {
        public List<ExceptionLog> ExceptionLog { get; set; }

        public override string GetApiName()
        {
            return "client/ClientOperator/ExceptionLogUpload";
        }
    }
}
