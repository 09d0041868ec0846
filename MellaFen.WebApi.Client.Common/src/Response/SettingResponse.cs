using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 参数设置的返回响应类
    /// </summary>
    public class SettingResponse : ApiResponse
    {
        /// <summary>
        /// 记录数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 参数设置列表
        /// </summary>
        public List<Setting> Settings { get; set; }
        /// <summary>
        /// app类型与权限关系
        /// </summary>
        public List<APPGrantEntity> AppGrant { get; set; }
    }

    #region APP类型与权限关系实体
    /// <summary>
    /// app类型与权限关系实体
    /// </summary>
    public class APPGrantEntity
    {
        /// <summary>
        /// 类型ID
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 类型名称（谁能用APP）
        /// </summary>
        public string Name { get; set; }
    }
    #endregion
}
