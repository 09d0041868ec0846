using System;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// Message record used for managing releases. Title and Content never return null once they
    /// have been assigned.
    /// </summary>
    public class MessageManagerResponse
    {
        /// <summary>
        /// Backing fields for Title and Content, so their setters can replace null.
        /// </summary>
        private string _title;
        private string _content;

        /// <summary>
        /// 消息发布ID
        /// </summary>
        public long ReleaseId { get; set; }

        /// <summary>
        /// 消息类别编码
        /// 1、普通通知
        /// </summary>
        public byte? MsgType { get; set; }

        /// <summary>
        /// 范围类别编码
        /// 1、个人账户
        /// </summary>
        public byte? ReleaseRang { get; set; }

        /// <summary>
        /// 范围类别编码
        /// 1、个人账户
        /// </summary>
        public string ReleaseRangStr { get; set; }

        /// <summary>
        /// 限制范围类别编码
        /// 1、个人账户
        /// </summary>
        public byte? LimitRang { get; set; }

        /// <summary>
        /// 展示开始时间
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// 展示结束时间
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 发布状态
        /// </summary>
        public byte Status { get; set; }

        /// <summary>
        /// 是否立即发布
        /// </summary>
        public bool IsRelease { get; set; }

        /// <summary>
        /// 消息标题
        /// </summary>
        public string Title { get { return _title; } set { _title = value ?? ""; } }

        /// <summary>
        /// 消息副标题 
        /// </summary>
        public string SubTitle { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get { return _content; } set { _content = value ?? ""; } }

        /// <summary>
        /// 阅读类型
        /// </summary>
        public byte? ReadType { get; set; }

        /// <summary>
        /// 消息显示样式
        /// </summary>
        public byte? MsgShowType { get; set; }

        /// <summary>
        /// 跳转地址
        /// </summary>
        public string LinkUrl { get; set; }

        /// <summary>
        /// 发布行业地址
        /// </summary>
        public string ReleaseIndustry { get; set; }
        /// <summary>
        /// 1 总部， 2门店
        /// </summary>
        public byte MsgBelong { get; set; }
        /// <summary>
        /// 消息图片
        /// </summary>
        public string MsgPicUrl { get; set; }

        /// <summary>
        /// 外链地址
        /// </summary>
        public string OutLinkUrl { get; set; }

        /// <summary>
        /// 轮播1
        /// </summary>
        public string CarouselOne { get; set; }

        /// <summary>
        /// 轮播2
        /// </summary>
        public string CarouselTwo { get; set; }

        /// <summary>
        /// 轮播3
        /// </summary>
        public string CarouselThree { get; set; }

        /// <summary>
        /// Nullable; stays null until the message is released.
        /// </summary>
        public DateTime? ReleaseTime { get; set; }
    }


    /// <summary>
    /// Minimal message entry, id and title only.
    /// </summary>
    public class HomeSysMessages
    {
        public long Id { get; set; }

        public string Title { get; set; }
    }
}
