/*
 * Extends ApiResponse with a LogoSetting list under a lower-case property name.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class LogoSettingResponse:ApiResponse
    {
        public List<LogoSetting> advertisementsetting { set; get; }
    }
}
