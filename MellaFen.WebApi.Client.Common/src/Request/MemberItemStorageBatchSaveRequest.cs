/*
 * Uploads a member's item storage entries in one batch, tied to a member id and a bill number.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 提交上传会员寄存
    /// </summary>
    public class MemberItemStorageBatchSaveRequest : ApiRequest
    {
        public long MemberId { get; set; }

        /// <summary>
        /// Not initialised, so the list is null until the caller assigns it.
        /// </summary>
        public List<SaveMemberItemStorage> Items { get; set; }

        public string BillNo { get; set; }

        public override string GetApiName()
        {
            return "client/clientmember/memberitemstoragebatchsave";
        }
    }
}
