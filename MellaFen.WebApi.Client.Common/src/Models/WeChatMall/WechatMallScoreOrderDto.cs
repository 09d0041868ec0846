using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Models.WeChatMall
{
    /// <summary>
    /// Points-exchange order response: one master plus its payment and item lists, each of which
    /// may be null.
    /// </summary>
    public class WechatMallScoreOrderRes
    {
        public ClientScoreOrderMaster Master { get; set; }

        public List<ClientScoreOrderPayDetail> PayDetail { get; set; }

        public List<ClientScoreOrderDetail> OrderDetail { get; set; }
    }

    /// <summary>
    /// Order header; DeliverType is a string code and DeliverName is derived from it.
    /// </summary>
    public class ClientScoreOrderMaster
    {
        /// <summary>
        /// 客户编码
        /// </summary>
        public string ClientCode { get; set; }
        /// <summary>
        /// 店铺号
        /// </summary>
        public string ShopId { get; set; }
        /// <summary>
        /// 机构代码
        /// </summary>
        public string BranchCode { get; set; }
        /// <summary>
        /// 机构名称
        /// </summary>
        public string BranchName { get; set; }
        /// <summary>
        /// OpenId
        /// </summary>
        public string OpenId { get; set; }
        /// <summary>
        /// 会员代码
        /// </summary>
        public string MemberCode { get; set; }
        /// <summary>
        /// 积分兑换单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 订购人
        /// </summary>
        public string OrderMan { get; set; }
        /// <summary>
        /// 订购人电话
        /// </summary>
        public string OrderPhone { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 配送方式0：门店自提 1：商家配送 2：自提点自提 3：快递配送
        /// </summary>
        public string DeliverType { get; set; }

        /// <summary>
        /// Read-only label mapped from DeliverType; any code other than "0" to "3", including null,
        /// gives an empty string.
        /// </summary>
        public string DeliverName
        {
            get
            {
                switch (DeliverType)
                {
                    case "0":
                        return "门店自提";
                    case "1":
                        // Code "1" maps to this label here, even though the DeliverType comment
                        // calls it merchant delivery.
                        return "同城配送";
                    case "2":
                        return "自提点自提";
                    case "3":
                        return "快递配送";
                    default:
                        return string.Empty;
                }

            }
        }
        /// <summary>
        /// 配送费用
        /// </summary>
        public decimal DeliverFee { get; set; }
        /// <summary>
        /// 配送状态
        /// </summary>
        public int DeliverStatus { get; set; }
        /// <summary>
        /// 积分兑换单状态:0未审核、1已审核、2已完成、3已挂起、4已取消
        /// </summary>
        public int OrderStatus { get; set; }

        /// <summary>
        /// No doc comment; it is free text kept separately from Memo.
        /// </summary>
        public string OrderRemark { get; set; }
        /// <summary>
        /// 兑换总积分
        /// </summary>
        public decimal TotalScore { get; set; }
        /// <summary>
        /// 订购时间
        /// </summary>
        public DateTime OrderTime { get; set; }
        /// <summary>
        /// 发货时间
        /// </summary>
        public DateTime? DeliverTime { get; set; }
        /// <summary>
        /// 订购时间
        /// </summary>
        public DateTime OperDate { get; set; }
        public string Memo { get; set; }
    }

    /// <summary>
    /// Exchange line; the totals below are computed from quantity and are not serialized inputs.
    /// </summary>
    public class ClientScoreOrderDetail
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public int ItemQty { get; set; }
        /// <summary>
        /// 兑换积分
        /// </summary>
        public decimal ExchangeScore { get; set; }
        /// <summary>
        /// 兑换总积分
        /// </summary>
        public decimal ExchangeTotalScore => ItemQty * ExchangeScore;
        /// <summary>
        /// 兑换时间
        /// </summary>
        public DateTime ExchangeTime { get; set; }

        /// <summary>
        /// Kept as a raw int; no mapping of its values is shown.
        /// </summary>
        public int GiftType { get; set; }

        /// <summary>
        /// 折现价格
        /// </summary>
        public decimal GiftPrice { get; set; }

        /// <summary>
        /// Cash total for the line, for example 3 items at GiftPrice 5.5 gives 16.5.
        /// </summary>
        public decimal ExchangeTotalPrice => ItemQty * GiftPrice;
    }

    /// <summary>
    /// One payment row of the exchange order; Amount is the money paid in this mode.
    /// </summary>
    public class ClientScoreOrderPayDetail
    {/// <summary>
     /// 支付方式名称
     /// </summary>
        public string PayModeName { get; set; }
        /// <summary>
        /// 支付方式编码
        /// </summary>
        public string PayMode { get; set; }
        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
