namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 异常销售记录
    /// </summary>
    public class ExceptionLog
    {
        /// <summary>
        /// 操作员
        /// </summary>
        public long OperId { get; set; }

        /// <summary>
        /// 操作编码
        /// </summary>
        public string OperCode { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        public string OperType { get; set; }

        /// <summary>
        /// 键值的编号
        /// </summary>
        public long BillNum { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public string OperDate { get; set; }

        /// <summary>
        /// 收银机ID
        /// </summary>
        public long PosClientId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
    }
}
