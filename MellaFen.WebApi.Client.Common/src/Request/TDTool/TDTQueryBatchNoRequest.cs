namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 5.1.2.6	查询批号单列表
    /// </summary>
    public class TDTQueryBatchNoRequest : TDBaseRequest
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        public string SheetNo { get; set; }
        /// <summary>
        /// 开单起始
        /// </summary>
        public string BeginDate { get; set; }
        /// <summary>
        /// 开单截止
        /// </summary>
        public string EndDate { get; set; }
        /// <summary>
        /// 查询范围
        /// </summary>
        public string CheckRange { get; set; }
        /// <summary>
        /// 单据状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 开单人ID
        /// </summary>
        public long OperId { get; set; }
        /// <summary>
        /// 审核人ID
        /// </summary>
        public long ApproverId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
    }
}
