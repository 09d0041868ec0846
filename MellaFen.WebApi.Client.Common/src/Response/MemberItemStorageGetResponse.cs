using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 查询寄存商品接口返回
    /// </summary>
    public class MemberItemStorageGetResponse : ApiResponse
    {
        /// <summary>
        /// 会员寄存商品信息
        /// </summary>
        public List<MemberItemStorage> MemberItemStorages { get; set; }
    }
}
