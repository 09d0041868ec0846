/*
 * Models a feedback thread: a Suggest holds header fields and a list of SuggestDetail entries,
 * each of which may carry a list of SuggestImageDataViewModel images with source and thumbnail
 * data.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
    [DataContract]
    public class Suggest
    {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string Contacts { get; set; }
        [DataMember]
        public string Phone { get; set; }
        /// <summary>
        /// Status is a raw byte with no values defined here; read state is kept apart in IsRead.
        /// </summary>
        [DataMember]
        public byte Status { get; set; }
        /// <summary>
        /// 是否已读
        /// </summary>
        [DataMember]
        public bool IsRead { get; set; }
        /// <summary>
        /// 操作日期
        /// </summary>
        [DataMember]
        public string OperDate { get; set; }
        /// <summary>
        /// No initializer, so SuggestDetail is null until assigned; callers iterating it must
        /// check.
        /// </summary>
        [DataMember]
        public List<SuggestDetail> SuggestDetail { get; set; }
    }

    /// <summary>
    /// Dates are strings here as in Suggest, so no date parsing or validation happens in these
    /// classes.
    /// </summary>
    public class SuggestDetail
    {
        [DataMember]
        public long MasterId { get; set; }
        [DataMember]
        public string OperDate { get; set; }
        [DataMember]
        public string Content { get; set; }
        [DataMember]
        public string OperName { get; set; }
        [DataMember]
        public byte ContentType { get; set; }
        /// <summary>
        /// 头像路径
        /// </summary>
        [DataMember]
        public string AvatarUrl { get; set; }
        /// <summary>
        /// 图片集合
        /// </summary>
        [DataMember]
        public List<SuggestImageDataViewModel> Images { get; set; }
    }

    /// <summary>
    /// 意见反馈图片传输类
    /// </summary>
    [DataContract]
    public class SuggestImageDataViewModel
    {
        /// <summary>
        /// RowNo is a plain int; nothing here orders the images by it or checks it for duplicates.
        /// </summary>
        [DataMember]
        public int RowNo { get; set; }
        /// <summary>
        /// 原图URL
        /// </summary>
        [DataMember]
        public string SourceUrl { get; set; }
        /// <summary>
        /// 图标缩略图URL
        /// </summary>
        [DataMember]
        public string ResizeUrl { get; set; }
        /// <summary>
        /// 缩略图Base64
        /// </summary>
        [DataMember]
        public string Base64ResizeData { get; set; }
    }
}
