using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Sale-line row in the WeChat report. OperDate is a DateTime here, whereas the POS report rows
    /// use strings. SaleWay is a string rather than a byte.
    /// </summary>
    public class WxRptSaleFlow
    {
        /// <summary>
        /// 租客ID
        /// </summary>
        public long TenantId { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        public string BranchName { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        public string BillNo { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        public short OrderNo { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime OperDate { get; set; }

        /// <summary>
        /// 商品编号
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// 删除标记，0：未删除，1：已删除
        /// </summary>
        public bool DeleteFlag { get; set; }

        /// <summary>
        /// 多属性编码
        /// </summary>
        public string MutilCode { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Specification { get; set; }

        /// <summary>
        /// 商品单位
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public string SaleWay { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 原价
        /// </summary>
        public decimal OriginalPrice { get; set; }

        /// <summary>
        ///售价(单价） 
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 成交金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 营业员名称
        /// </summary>
        public string SalemanName { get; set; }

        /// <summary>
        /// 操作员名称
        /// </summary>
        public string OperName { get; set; }
        /// <summary>
        /// 分类名称
        /// </summary>
        public string CategoryName { get; set; }
        /// <summary>
        /// 微商城单号
        /// </summary>
        public string WechatMallSheetNo { get; set; }
        /// <summary>
        /// 会员编号
        /// </summary>
        public string MemberCode { get; set; }
    }
}
