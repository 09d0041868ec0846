/*
 * Returns a list of Operator records; count is set on its own and need not equal operators.Count.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 营业员查询
    /// </summary>
    public class OperatorQueryResponse : ApiResponse
    {
        public int count { get; set; }

        public List<Operator> operators { get; set; }
    }
}
