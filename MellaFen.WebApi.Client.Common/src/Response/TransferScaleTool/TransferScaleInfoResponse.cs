using MellaFen.WebApi.Client.Common.Models.TransferScaleTool;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.TransferScaleTool
{
    /// <summary>
    /// 条码秤基本信息请求响应类
    /// </summary>
    public class TransferScaleInfoResponse: ApiResponse
    {
        /// <summary>
        /// 条码秤信息
        /// </summary>
        public List<ScaleInformationViewModel> ScaleInformation { get; set; }

        /// <summary>
        /// 条码秤部门信息
        /// </summary>
        public List<ScaleDepartment> ScaleDepartment { get; set; }
    }
}
