/*
 * Response holding a list of MemberItemStorageFlow records; the property has no initializer, so it
 * stays null until assigned.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class MemberItemStorageHistoryResponse : ApiResponse
    {
        /// <summary>
        /// 获取寄存商品出入库
        /// </summary>
        public List<MemberItemStorageFlow> MemberItemStorageFlows { get; set; }
    }
}
