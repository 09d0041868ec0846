using System.Collections.Generic;
using Newtonsoft.Json;
namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Online shop order as received from the server. Each numeric code (Status, DealType, PayType,
    /// PayStatus) travels with a matching name string, and the two are sent independently, so
    /// changing one does not update the other. Id is marked JsonIgnore, so it is never written to
    /// or read from the JSON and stays zero after deserialization unless set locally.
    /// </summary>
    public class WechatMallBill
    {
        /// <summary>
        /// 小票Id
        /// </summary>
        [JsonIgnore]
        public long Id { get; set; }
        /// <summary>
        /// 网店门店Id
        /// </summary>
        public long BranchId { get; set; }
        /// <summary>
        /// 网店传过来的门店名称
        /// </summary>
        public string BranchName { get; set; }
        /// <summary>
        /// 网店小票号
        /// </summary>
        public string BillNo { get; set; }
        /// <summary>
        /// 状态 0未确认 1已拒绝 2已确认 3到店自取 4已验货 5已结账 6完成
        /// </summary>
        public byte Status { get; set; }
        /// <summary>
        /// 状态名称 0未确认 1已拒绝 2已确认 3到店自取 4已验货 5已结账 6完成
        /// </summary>
        public string StatusName { get; set; }

        /// <summary>
        /// Contact person and phone for the order; these carry no doc comments, and their meaning
        /// is taken only from the names.
        /// </summary>
        public string Contacts { get; set; }
        public string Phone { get; set; }

        /// <summary>
        /// Member Id for the order, sent as a plain long; a value of zero may mean the order has no
        /// member.
        /// </summary>
        public long MemberId { get; set; }
        /// <summary>
        /// 会员代号
        /// </summary>
        public string MemberCode { get; set; }
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// 下单时间
        /// </summary>
        public string OperDate { get; set; }
        /// <summary>
        /// 配送方式 0门店自取 1本地配送
        /// </summary>
        public byte DealType { get; set; }
        /// <summary>
        /// 配送方式名称 0门店自取 1本地配送
        /// </summary>
        public string DealTypeName { get; set; }
        /// <summary>
        /// 交货时间
        /// </summary>
        public string DealTime { get; set; }
        /// <summary>
        /// 付款方式 2货到付款 1网上支付 0 未知
        /// </summary>
        public byte PayType { get; set; }
        /// <summary>
        /// 付款方式名称 2货到付款 1网上支付 
        /// </summary>
        public string PayTypeName { get; set; }
        /// <summary>
        /// 付款状态  0未付款 1已付款 2部分付款
        /// </summary>
        public byte PayStatus { get; set; }
        /// <summary>
        /// 付款状态名称  0未付款 1已付款 2部分付款
        /// </summary>
        public string PayStatusName { get; set; }
        /// <summary>
        /// 送货地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 商品金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal DavAmount { get; set; }
        /// <summary>
        /// 配送费用
        /// </summary>
        public decimal ExpressAmount { get; set; }
        /// <summary>
        /// 付款金额
        /// </summary>
        public decimal RealAmount { get; set; }
        /// <summary>
        /// 配送信息
        /// </summary>
        public string DeliveryInformation { get; set; }

        /// <summary>
        /// Goods lines of the order. The list is null when the JSON omits it, so callers must check
        /// before enumerating.
        /// </summary>
        public List<WechatMallSaleFlow> WechatSaleFlows { get; set; }
        /// <summary>
        /// 网店订单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 配送方式  1 到店自取  2 商家配送 
        /// </summary>
        public int DeliveryWay { get; set; }
        /// <summary>
        /// 配送方式名称
        /// </summary>
        public string DeliveryWayName { get; set; }
        /// <summary>
        /// 配送类型： 1快递 2送货上门 3到店自取 
        /// </summary>
        public int DeliveryType { get; set; }
        /// <summary>
        /// 配送类型名称
        /// </summary>
        public string DeliveryTypeName { get; set; }
        /// <summary>
        /// 配送状态  0 未发货 1 部分发货 2 全部发货 3 已送达
        /// </summary>
        public int DeliveryStatus { get; set; }
        /// <summary>
        /// 配送状态名称
        /// </summary>
        public string DeliveryStatusName { get; set; }
        /// <summary>
        /// 运单编号
        /// </summary>
        public string ExpressNo { get; set; }
        /// <summary>
        /// 物流公司编号
        /// </summary>
        public int ExpressCompanyId { get; set; }
        /// <summary>
        /// 物流公司名称
        /// </summary>
        public string ExpressCompanyName { get; set; }
        /// <summary>
        /// 配送员ID
        /// </summary>
        public int DeliveryMan { get; set; }
        /// <summary>
        /// 配送员名称
        /// </summary>
        public string DeliveryManName { get; set; }

        /// <summary>
        /// Kept as a string like the other times on this order, so no date parsing happens during
        /// deserialization.
        /// </summary>
        public string UpdateTime { get; set; }

    }
}
