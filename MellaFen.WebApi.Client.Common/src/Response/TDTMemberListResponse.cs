/*
 * Defines member, member group and member label rows, plus two responses. One returns labels; the
 * other returns a member list together with groups and a TotalCount.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class TdToolMemberLabel
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }

    public class TDTMemberLabelListResponse : ApiResponse
    {
        public List<TdToolMemberLabel> MemberLabelList { get; set; }
    }

    public class TdToolMember
    {
        public long Id { get; set; }
        /// <summary>
        /// Sex is text, so its values are whatever the sender uses.
        /// </summary>
        public string Sex { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string MemberCategoryName { get; set; }
    }

    public class TdToolMemberGroup
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }

    public class TDTMemberListResponse : ApiResponse
    {
        public List<TdToolMember> MemberList { get; set; }
        public List<TdToolMemberGroup> MemberGroupList { get; set; }
        /// <summary>
        /// TotalCount is set on its own and need not equal MemberList.Count.
        /// </summary>
        public int TotalCount { get; set; }
    }   
}
