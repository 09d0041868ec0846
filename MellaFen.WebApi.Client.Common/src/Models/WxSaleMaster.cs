using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 销售单据模型
    /// </summary>
    public class WxSaleMaster
    {
        /// <summary>
        /// 租客ID
        /// </summary>
        public long TenantId { get; set; }

        /// <summary>
        /// 门店ID
        /// </summary>
        public long BranchId { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        public string BillNo { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public byte SaleWay { get; set; }

        /// <summary>
        /// 消费金额
        /// </summary>
        public decimal SaleMoney { get; set; }

        /// <summary>
        /// 会员ID
        /// </summary>
        public long? MemberId { get; set; }

        /// <summary>
        ///源单据ID 
        /// </summary>
        public long? SourceBillId { get; set; }

        /// <summary>
        /// 来源单据号 
        /// </summary>
        public string SourceBillNo { get; set; }

        /// <summary>
        /// 用于微商城订单
        /// </summary>
        public string WechatMallSheetNo { get; set; }

        /// <summary>
        /// 操作员ID
        /// </summary>
        public long OperId { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime OperDate { get; set; }

        /// <summary>
        /// 用于接收字符串
        /// </summary>
        public string OperDateStr { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 当前单据状态： 0:被挂起的单据 1:正常单据 2:保存但是没有提交的单据
        /// </summary>
        public byte? Status { get; set; }
        /// <summary>
        /// 上传日期
        /// </summary>
        public DateTime? UploadDate { get; set; }
        /// <summary>
        /// 掌客端编号
        /// </summary>
        public long? PosClientId { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        public string BranchName { get; set; }

        /// <summary>
        /// Payment status of the bill, held as a raw int.
        /// </summary>
        public int PayStatus { get; set; }


    }
}
