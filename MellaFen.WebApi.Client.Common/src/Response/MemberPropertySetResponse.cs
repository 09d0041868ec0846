/*
 * Returns member property settings as a list, which is null until assigned.
 */
using System.Collections.Generic;
namespace MellaFen.WebApi.Client.Common.Response
{
    public class MemberPropertySetResponse : ApiResponse
    {
        public List<Models.MemberPropertySetting> MemberPropertySettingList { get; set; }
    }
}
