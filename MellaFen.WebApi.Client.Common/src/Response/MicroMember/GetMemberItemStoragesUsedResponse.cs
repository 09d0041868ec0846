/*
 * Response listing a member's count-card usage records, plus a total page count for paging.
 */
using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// 获得会员已使用的计次卡详情响应正文
    /// </summary>
    public class GetMemberItemStoragesUsedResponse:ApiResponse
    {
        public List<MemberItemStoragesUsed> list { get; set; }
        public int totalPage { get; set; }
    }

    /// <summary>
    /// operDate is a non-nullable DateTime. operType is a raw integer code with no mapping in this
    /// type.
    /// </summary>
    public class MemberItemStoragesUsed
    {
        //主键
        public Int32 id { get; set; }
        //服务名称
        public string name { get; set; }
        //当前剩余数量
        public decimal currentCount { get; set; }
        //操作时间
        public DateTime operDate { get; set; }
        //操作类型
        public Int32 operType { get; set; }

    }


}
