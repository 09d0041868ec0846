using MellaFen.WebApi.Client.Common.Request;
using MellaFen.WebApi.Client.Common.Response;
using System;
using System.Collections.Generic;

namespace Labels.AppBuilder.Model
{
    /// <summary>
    /// One stored label template for a branch. CreateTime and UpdateTime are kept as strings, so
    /// any date format is whatever the server sends.
    /// </summary>
    public class LabelContent
    {
        /// <summary>
        /// 标签数据id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 租户id
        /// </summary>
        public long TenantId { get; set; }

        /// <summary>
        /// 门店id
        /// </summary>
        public long BranchId { get; set; }

        /// <summary>
        /// 模板id
        /// </summary>
        public long LabelId { get; set; }

        /// <summary>
        /// 模板名称
        /// </summary>
        public string LabelName { get; set; }

        /// <summary>
        /// 标签内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }

        /// <summary>
        /// 创建者Id
        /// </summary>
        public long CreatorId { get; set; }

        /// <summary>
        /// 创建者名称
        /// </summary>
        public string CreatorName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public string UpdateTime { get; set; }

        /// <summary>
        /// 修改者Id
        /// </summary>
        public long UpdatorId { get; set; }

        /// <summary>
        /// 修改者名称
        /// </summary>
        public string UpdatorName { get; set; }
    }

    /// <summary>
    /// 标签内容上报请求类
    /// </summary>
    public class LabelModelAddCloudRequest : ApiRequest
    {
        /// <summary>
        /// Templates reported to the cloud in one request. The list may hold several templates for
        /// the same branch.
        /// </summary>
        public List<LabelContent> LabelTemplatelist { get; set; }

        /// <summary>
        /// 0:正常1:新增
        /// </summary>
        public int Type { get; set; }
    }

    /// <summary>
    /// 标签内容请求
    /// </summary>
    public class LabelModelRequest : DownloadRequest
    {
        /// <summary>
        /// 租户id
        /// </summary>
        public long TenantId { get; set; }

        /// <summary>
        /// 门店id
        /// </summary>
        public long BranchId { get; set; }
    }

    /// <summary>
    /// 返回
    /// </summary>
    public class LabelModelResponse : ApiResponse
    {
        /// <summary>
        /// This Id is an int, while LabelContent uses long ids. Values above int range would not
        /// fit here.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// The lowercase name is kept as it stands. JSON property matching depends on it.
        /// </summary>
        public List<LabelContent> list { get; set; }
    }

}
