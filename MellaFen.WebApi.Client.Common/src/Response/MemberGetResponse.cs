using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 会员单个信息返回响应类
    /// </summary>
    public class MemberGetResponse : ApiResponse
    {
        /// <summary>
        /// 会员类别
        /// </summary>
        public MemberCategory MemberCategory { get; set; }
        /// <summary>
        /// 会员信息
        /// </summary>
        public Member Member { get; set; }
        /// <summary>
        /// 会员属性项
        /// </summary>
        public List<Models.MemberPropertySetting> MemberPropertySettingList { get; set; }
        /// <summary>
        /// 基础数据会员属性当前租户集团下是支持唯一性检测相关的逻辑时候接口需要返回此字符
        /// </summary>
        public string IsWebCode { get; set; }
    }
}
