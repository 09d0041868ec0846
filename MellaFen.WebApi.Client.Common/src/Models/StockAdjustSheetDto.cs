using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 库存调整
    /// </summary>
    [DataContract]
    public class StockAdjustSheetDto
    {
        /// <summary>
        /// 单据Id
        /// </summary>
        [DataMember]
        public long SheetId { get; set; }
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
        /// 操作员
        /// </summary>
        [DataMember]
        public string OperName { get; set; }
        /// <summary>
        /// 审核日期
        /// </summary>
        [DataMember]
        public string ApproveDate { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        [DataMember]
        public string ApproverName { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        [DataMember]
        public string IO { get; set; }
        /// <summary>
        /// 审核状态
        /// </summary>
        [DataMember]
        public string Status { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        [DataMember]
        public decimal Amount { get; set; }
        /// <summary>
        /// 原因
        /// </summary>
        [DataMember]
        public string Reason { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Memo { get; set; }
        /// <summary>
        /// 货柜修改次数
        /// </summary>
        [DataMember]
        public int ModifiedCount { get; set; }
    }
}
