/*
 * Extends ApiResponse with a sheet number, a business date and the list of saved member storage
 * items; OperDate is a non-nullable DateTime, so it holds DateTime.MinValue when never assigned.
 */
using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class MemberItemStorageBatchSaveResponse : ApiResponse
    {
        /// <summary>
        /// 单号
        /// </summary>
        public string SheetNo { get; set; }
        /// <summary>
        /// 业务日期
        /// </summary>
        public DateTime OperDate { get; set; }
        /// <summary>
        /// 增加的顾客寄存商品返回集合
        /// </summary>
        public List<Models.SaveMemberItemStorage> Items { get; set; }
    }
}
