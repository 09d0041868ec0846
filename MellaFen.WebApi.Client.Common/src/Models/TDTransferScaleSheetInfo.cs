using Newtonsoft.Json;
using MellaFen.WebApi.Client.Common.Models;
using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    ///调价信息
    /// </summary>
    public class TransferScaleSheet
    {
        /// <summary>
        /// Id
        /// </summary>
        public long TransferId { get; set; }

        /// <summary>
        /// 调价单类型
        /// </summary>
        public string TransferType { get; set; }

        /// <summary>
        /// 生成时间
        /// </summary>
        public System.DateTime TimeCreate { get; set; }

        /// <summary>
        /// 执行时间
        /// </summary>
        public System.DateTime TimeExcute { get; set; }

        /// <summary>
        /// 审批时间
        /// </summary>
        public System.DateTime TimeApproved { get; set; }

        /// <summary>
        /// 标识清空电子码表
        /// </summary>
        public bool? IsClearScale { get; set; }

        /// <summary>
        /// 调价单号
        /// </summary>
        public string SheetNo { get; set; }

        /// <summary>
        /// 调价单任务明细行
        /// </summary>
        public List<TaskInfo> Tasks { get; set; }
    }

    /// <summary>
    /// One push of a price sheet to one scale. Status moves among W, I, E and S as listed below.
    /// ScalePort is a string, so parse it before opening a connection.
    /// </summary>
    public class TaskInfo
    {
        /// <summary>
        /// 调价单任务Id
        /// </summary>
        public long TaskId { get; set; }

        /// <summary>
        /// 门店Id
        /// </summary>
        public long BranchId { get; set; }

        /// <summary>
        /// 调价状态
        /// <para>W:未下发</para>
        /// <para>I: 正在下发</para>
        /// <para>E: 未下发成功</para>
        /// <para>S: 下发成功</para>
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 电子秤Id
        /// </summary>
        public long ScaleID { get; set; }

        /// <summary>
        /// 电子秤编码
        /// </summary>
        public string ScaleCode { get; set; }

        /// <summary>
        /// 电子秤名称
        /// </summary>
        public string ScaleName { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        public string BranchName { get; set; }

        /// <summary>
        /// IP地址
        /// </summary>
        public string ScaleIP { get; set; }

        /// <summary>
        /// 端口号
        /// </summary>
        public string ScalePort { get; set; }

        /// <summary>
        /// 业态编码
        /// </summary>
        public string DepartmentCode { get; set; }
    }


}
