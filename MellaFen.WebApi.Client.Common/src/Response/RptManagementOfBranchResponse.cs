/*
 * Carries branch data as an untyped Object, so consumers must inspect or cast it before use.
 */
using System;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class RptManagementOfBranchResponse:ApiResponse
    {
        public Object SaleBranchs { get; set; }
    }
}
