namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 采购推单审核
    /// </summary>
    public class TDTPOSheetApproveRequest : TDBaseRequest
    {
        /// <summary>
        /// 单据Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        public string SheetNo { get; set; }

        /// <summary>
        /// 修改次数
        /// </summary>
        public int? ModifiedCount { get; set; }

        /// <summary>
        /// 仓库订单号
        /// </summary>
        public string TransNo { get; set; }

        /// <summary>
        /// 是否是盘点
        /// </summary>
        public int isCheck { get; set; }

    }
}
