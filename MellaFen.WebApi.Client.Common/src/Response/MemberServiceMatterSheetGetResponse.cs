/*
 * Response for one sheet, with the sheet itself in Entity and its items in ServiceMatterList. The
 * items are typed as ICollection, so any collection implementation can be assigned.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class MemberServiceMatterSheetGetResponse : ApiResponse
    {


        public MemberServiceMatterSheetDto Entity { get; set; }


        /// <summary>
        /// 项目列表
        /// </summary>
        public ICollection<MemberServiceMatterDto> ServiceMatterList { get; set; }
    }
}
