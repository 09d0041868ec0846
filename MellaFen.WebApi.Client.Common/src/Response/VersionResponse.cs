using System;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 版本查询返回响应类
    /// </summary>
    public class VersionResponse : ApiResponse
    {
        /// <summary>
        /// 最新版本
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// 最新版本日志更新日期
        /// </summary>
        public DateTime? UpdateDate { get; set; }
        /// <summary>
        /// 最新版本程序文件大小
        /// </summary>
        public long FileLength { get; set; }
        /// <summary>
        /// 最低版本
        /// </summary>
        public string MinVersion { get; set; }
        /// <summary>
        /// 最新版本下载地址
        /// </summary>
        public string URL { get; set; }
        /// <summary>
        /// 是否在审
        /// </summary>
        public bool Inreviewing { get; set; }
        /// <summary>
        /// 连接本地服务器处于异常状态
        /// </summary>
        public bool IsAbnormalVersion { get; set; }
        /// <summary>
        /// 产品Code
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 设置版本
        /// </summary>
        public ClientReleaseRuleWarnLevels WarnLevel { get; set; }
    }
}
