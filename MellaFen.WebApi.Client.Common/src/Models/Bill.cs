using System.Collections.Generic;
using Newtonsoft.Json;
namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Full sales receipt. Ids go over the wire as hex strings (HexId, HexMemberId, SourceHexId),
    /// while the long forms MemberId and SourceBillId are JsonIgnore and exist only locally.
    /// Keeping both forms in step is the caller's job.
    /// </summary>
    public class Bill
    {
        /// <summary>
        /// 小票Id
        /// </summary>
        public string HexId { get; set; }
        /// <summary>
        /// 小票号
        /// </summary>
        public string BillNo { get; set; }
        /// <summary>
        /// 网店小票号
        /// </summary>
        public string ClientCode { get; set; }
        /// <summary>
        /// 销售方式 0 零售出库 2 零售退货
        /// </summary>
        public byte SaleWay { get; set; }
        /// <summary>
        /// 销售金额
        /// </summary>
        public decimal SaleMoney { get; set; }
        /// <summary>
        /// 会员Id
        /// </summary>
        [JsonIgnore]
        public long? MemberId { get; set; }
        /// <summary>
        /// 会员Id
        /// </summary>
        public string HexMemberId { get; set; }
        /// <summary>
        ///  会员代号
        /// </summary>
        public string MemberCode { get; set; }
        /// <summary>
        /// 会员名称
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// 剩余积分
        /// </summary>
        public decimal RemainScore { get; set; }
        /// <summary>
        /// 剩余储值金额
        /// </summary>
        public decimal? SavingRemainAmt { get; set; }
        /// <summary>
        /// 源小票Id
        /// </summary>
        [JsonIgnore]
        public long? SourceBillId { get; set; }
        /// <summary>
        /// 源小票Id
        /// </summary>
        public string SourceHexId { get; set; }
        /// <summary>
        /// 源小票号
        /// </summary>
        public string SourceBillNo { get; set; }
        /// <summary>
        /// 网店订单号
        /// </summary>
        public string WechatMallSheetNo { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string Contacts { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 配送地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 营业员Id
        /// </summary>
        public long OperatorId { get; set; }
        /// <summary>
        ///营业员编号
        /// </summary>
        public string OperatorCode { get; set; }
        /// <summary>
        ///导购员代码
        /// </summary>
        public string SalemanCode { get; set; }
        /// <summary>
        ///导购员姓名
        /// </summary>
        public string SalemanName { get; set; }
        /// <summary>
        /// 销售标签
        /// 1、按会员领取小样
        /// 2、已打印会员赠送收据
        /// 3、按会员领取兑换品
        /// 4、会员卡失效
        /// 5、已积分兑换
        /// 6、按会员领取赠品
        /// 7、作废会员自动消费退货小票
        /// 8、已消费完服务
        /// 9、无现金交易
        /// 0、老小票
        /// </summary>
        public string SaleTag { get; set; }
        /// <summary>
        ///营业日期
        /// </summary>
        public string OperDate { get; set; }

        /// <summary>
        ///备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 商品流水
        /// </summary>
        public List<SaleFlow> SaleFlows { get; set; }
        /// <summary>
        /// 支付信息
        /// </summary>
        public List<PayFlow> PayFlows { get; set; }
        /// <summary>
        /// pos机流水
        /// </summary>
        public List<PosFlow> PosFlows { get; set; }
        /// <summary>
        /// 是否统计本次小票积分 0统计 大于0则不计算积分
        /// </summary>
        public string IsCountScore { get; set; }
        /// <summary>
        /// 微信Openid
        /// </summary>
        public string OpenID { get; set; }

        /// <summary>
        /// 租户名称
        /// </summary>
        public string TenantName { get; set; }

        /// <summary>
        /// 班次
        /// </summary>
        public string ShiftNo { get; set; }

        /// <summary>
        /// 实际日期
        /// </summary>
        public string RealDate { get; set; }
        /// <summary>
        /// 会员线下编码
        /// </summary>
        public string MemberOfflineCode { get; set; }
        /// <summary>
        /// 会员类型
        /// </summary>
        public long Membercategoryid { get; set; }
    }
}
