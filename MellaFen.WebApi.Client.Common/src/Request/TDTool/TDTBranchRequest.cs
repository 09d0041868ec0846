using System;

namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 取得机构信息
    /// </summary>
    public class TDTBranchRequest : TDBaseRequest
    {

        /// <summary>
        /// 机构类型
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 是否显示总部
        /// </summary>
        public bool ShowZb { get; set; } = true;
    }
}
