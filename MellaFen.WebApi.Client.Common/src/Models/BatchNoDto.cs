using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Header of a stock count sheet. CheckDetail holds the count lines as a single string, not as
    /// a list.
    /// </summary>
    [DataContract]
    public class BatchNoDto
    {
        /// <summary>
        /// 内码
        /// </summary>
        [DataMember]
        public long Id { get; set; }
        /// <summary>
        /// 单据号
        /// </summary>
        [DataMember]
        public string SheetNo { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        [DataMember]
        public string OperDate { get; set; }
        /// <summary>
        /// 盘点范围
        /// </summary>
        [DataMember]
        public int CheckRange { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public string Status { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        [DataMember]
        public string OperName { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        [DataMember]
        public string ApproverName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Memo { get; set; }
        /// <summary>
        /// 添加盘点明细
        /// </summary>
        [DataMember]
        public string CheckDetail { get; set; }
    }
}
