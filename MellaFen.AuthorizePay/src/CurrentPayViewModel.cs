/*
 * Request model passed to AuthorizePay.Run and to its parameter check. It carries the chosen
 * SupportedPayment, amounts, and tenant, branch, operator and terminal identity. It also holds the
 * CommunicationIdentityParams dictionary the validators inspect, plus display and sound options.
 * Two internal properties resolve on first read and cache the result, so later changes to AppName
 * or CurrentPayment no longer affect them. The detail and goods_detail properties turn the WeChat
 * and Alipay goods objects into JSON through Json.NET on every read. Nested classes describe goods
 * lines in the general, WeChat and Alipay shapes, plus business extension parameters.
 */
namespace MellaFen.AuthorizePay
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    public class CurrentPayViewModel
    {
        /// <summary>
        /// Cache for O2OSupportAppName; it stays null until that property is first read.
        /// </summary>
        private string _o2oSupportAppName;
        /// <summary>
        /// Cache for CurrentPaymentInfo, filled on the first read.
        /// </summary>
        private PaymentResourceInfo _currentPaymentInfo;

        /// <summary>
        /// Defaults: topmost and hover-box display on, auto-close on, 15 polling rounds while a
        /// payment's state is uncertain, and sound mode SoundA. MessageHandle starts null; Run
        /// fills it if the caller leaves it so.
        /// </summary>
        public CurrentPayViewModel()
        {
            this.ShowOnTopMost = true;
            this.ShowOnHoverBox = true;
            this.SelfClosing = true;
            WaitPayAutopollingTimes = 15;
            SoundMode = PaySoundMode.SoundA;
        }

        /// <summary>
        /// 应用名称
        /// </summary>
        public string AppName { get; set; }

        /// <summary>
        /// 天店支付方式
        /// </summary>
        internal string O2OSupportAppName
        {
            get
            {
                // Every branch below assigns a non-empty label, so the switch runs only on the
                // first read. An AppName changed afterwards is ignored.
                if (string.IsNullOrEmpty(this._o2oSupportAppName))
                {
                    switch (this.AppName)
                    {
                        // Both of these Windows POS app names map to the retail label, the same
                        // one the default branch uses.
                        case "cloud.pos.pro.Windows":
                        case "cloud.pos.Windows":
                            this._o2oSupportAppName = "天店零售";
                            break;

                        // Only this app name gets the catering label.
                        case "cloud.pos.cy.Windows":
                            this._o2oSupportAppName = "天店餐饮";
                            break;

                        // A null or unknown AppName also lands here, because a switch on a null
                        // string takes the default branch.
                        default:
                            this._o2oSupportAppName = "天店零售";
                            break;
                    }
                }
                return this._o2oSupportAppName;
            }
        }

        /// <summary>
        /// 当前选择的支付方式
        /// </summary>
        public SupportedPayment CurrentPayment { get; set; }

        internal PaymentResourceInfo CurrentPaymentInfo
        {
            get
            {
                // A null from PaymentResourceInfo.Get is replaced by an empty instance, so this
                // property never returns null. Run's exception handler relies on that when it
                // reads Code.
                if (this._currentPaymentInfo == null)
                {
                    this._currentPaymentInfo = PaymentResourceInfo.Get(CurrentPayment) ?? new PaymentResourceInfo();
                }
                return this._currentPaymentInfo;
            }
        }

        public string Barcode { get; set; }

        /// <summary>
        /// 当前支付请求流水号,不指定时,支付模块自已产生一个流水号,指定该值的目的是更方便地使当前支付方式中的流水号与意来方法调用中一致.
        /// </summary>
        internal string FlowNo { get; set; }

        /// <summary>
        /// 当前Pos机销售方式
        /// </summary>
        public PosSaleWay SaleWay { get; set; }

        /// <summary>
        /// 指定是否返回ResponseBody节点,建议返回RequestBody节点
        /// </summary>
        public bool GenerateResponseBody { get; set; }

        /// <summary>
        /// 租户号
        /// </summary>
        public string TenantCode { get; set; }

        /// <summary>
        /// 租户全称
        /// </summary>
        public string TenantName { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        public string BranchCode { get; set; }

        /// <summary>
        /// 门店全称
        /// </summary>
        public string BranchName { get; set; }

        public long OperatorId { get; set; }

        public string OperatorName { get; set; }

        /// <summary>
        /// 终端号
        /// </summary>
        public string ClientCode { get; set; }

        /// <summary>
        /// 访问地址
        /// </summary>
        public string ServerHost { get; set; }

        /// <summary>
        /// 后台平台订单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 原始单据号
        /// </summary>
        public string OrgBillNo { get; set; }

        /// <summary>
        /// 原始单据交易时间
        /// </summary>
        public DateTime? OrgTradeTime { get; set; }
        /// <summary>
        /// 原始单据交易支付方式
        /// </summary>
        public string OrgPayWay { get; set; }
        /// <summary>
        /// Belongs with the Org* fields above, which describe the original bill.
        /// </summary>
        public decimal OrgPayAmount { get; set; }

        /// <summary>
        /// 实收金额
        /// </summary>
        public decimal PayAmount { get; set; }

        /// <summary>
        /// 是否允许修改付款金额
        /// </summary>
        public bool AllowModifyPayAmount { get; set; }

        /// <summary>
        /// 是否启用核销
        /// </summary>
        public bool WriteOffEnabled { get; set; }

        /// <summary>
        /// 是否测试交易（写入历史的结果状态码为1）
        /// </summary>
        public bool IsTest { get; set; }

        /// <summary>
        /// 实付金额
        /// </summary>
        internal decimal RealPayAmount { get; set; }

        /// <summary>
        /// 消费切要
        /// </summary>
        public string GoodName { get; set; }

        /// <summary>
        /// 商品列表(微信，支付宝)
        /// </summary>
        public List<GoodInfo> GoodInfoList { get; set; }

        /// <summary>
        /// 通讯识别参数
        /// </summary>
        public Dictionary<string, string> CommunicationIdentityParams { get; set; }

        /// <summary>
        /// 是否在悬浮球上显示结果,默认显示
        /// </summary>
        public bool ShowOnHoverBox { get; set; }

        /// <summary>
        /// 悬浮球是否始终最上,默认点出
        /// </summary>
        public bool ShowOnTopMost { get; set; }

        /// <summary>
        /// 支付完成时是否自动关闭悬浮球,默认是
        /// </summary>
        public bool SelfClosing { get; set; }

        /// <summary>
        /// 提示声音是否播放 默认为A模式声音
        /// </summary>
        public PaySoundMode SoundMode { get; set; }

        /// <summary>
        ///支付状态不确定时的轮询次数
        /// </summary>
        internal int WaitPayAutopollingTimes { get; set; }

        /// <summary>
        /// 核销验证单据状态
        /// </summary>
        public Func<string, string> FuncWriteOffCheckTenantBillNo { get; set; }

        /// <summary>
        /// 消息处理
        /// </summary>
        public MessageHandle MessageHandle { get; set; }
        /// <summary>
        /// 微信商品优惠券信息
        /// </summary>
        public string detail
        {
            // Returns an empty string, not null, when WxGoods is unset. Otherwise the whole
            // WxGoodsInfo, including its goods_detail list, is serialized as one JSON object with
            // property names exactly as declared.
            get
            {
                if (this.WxGoods == null)
                {
                    return "";
                }
                return JsonConvert.SerializeObject(WxGoods);
            }
        }
        /// <summary>
        /// 微信商品优惠券信息
        /// </summary>
        public WxGoodsInfo WxGoods { get; set; }

        /// <summary>
        /// 支付宝商品优惠券信息
        /// </summary>
        public string goods_detail
        {
            get
            {
                if (this.AlipGoods == null)
                {
                    return JsonConvert.SerializeObject("[]");
                }
                // Recomputed on every read; a set list becomes a JSON array of AlipGoodsInfo
                // objects with property names exactly as declared.
                return JsonConvert.SerializeObject(AlipGoods);
            }
        }
        /// <summary>
        /// 支付宝商品优惠券信息
        /// </summary>
        public List<AlipGoodsInfo> AlipGoods { get; set; }
        /// <summary>
        /// General goods line. Amount is supplied by the caller; it is not derived here from Price
        /// and Qty.
        /// </summary>
        public class GoodInfo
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
            /// 商品价格
            /// </summary>
            public decimal Price { get; set; }

            /// <summary>
            /// 商品数量
            /// </summary>
            public decimal Qty { get; set; }

            /// <summary>
            /// 商品小计金额
            /// </summary>
            public decimal Amount { get; set; }
        }

        /// <summary>
        /// WeChat goods block serialized by detail. cost_price, quantity and price are integers
        /// here, unlike the decimal fields of AlipGoodsInfo.
        /// </summary>
        public class WxGoodsInfo
        {
            /// <summary>
            /// 商品成本价
            /// </summary>
            public int cost_price { get; set; }
            /// <summary>
            /// 商户侧小票id
            /// </summary>
            public string receipt_id { get; set; }
            /// <summary>
            /// 单品优惠功能使用说明
            /// </summary>
            public string goods_tag { get; set; }
            /// <summary>
            /// 商品详情
            /// </summary>
            public List<WxItemInfo> goods_detail { get; set; }
        }
        /// <summary>
        /// One WeChat goods line, held in WxGoodsInfo.goods_detail.
        /// </summary>
        public class WxItemInfo
        {
            /// <summary>
            /// 商品编码
            /// </summary>
            public string goods_id { get; set; }
            /// <summary>
            /// 微信侧商品编码
            /// </summary>
            public string wxpay_goods_id { get; set; }
            /// <summary>
            /// 商品名称
            /// </summary>
            public string goods_name { get; set; }
            /// <summary>
            /// 商品数量
            /// </summary>
            public int quantity { get; set; }
            /// <summary>
            /// 商品金额
            /// </summary>
            public int price { get; set; }
        }
        /// <summary>
        /// One Alipay goods line serialized by goods_detail. quantity and price are decimals, so
        /// fractional quantities fit.
        /// </summary>
        public class AlipGoodsInfo
        {
            /// <summary>
            /// 商品编码
            /// </summary>
            public string goods_id { get; set; }
            /// <summary>
            /// 商品名称
            /// </summary>
            public string goods_name { get; set; }
            /// <summary>
            /// 商品数量
            /// </summary>
            public decimal quantity { get; set; }
            /// <summary>
            /// 商品金额
            /// </summary>
            public decimal price { get; set; }
            /// <summary>
            /// 商品类目
            /// </summary>
            public string goods_category { get; set; }
            /// <summary>
            /// 商品类目树
            /// </summary>
            public string categories_tree { get; set; }
            public string body { get; set; }
            public string show_url { get; set; }
        }
        /// <summary>
        ///业务扩展参数
        /// </summary>
        public class ExtendParams
        {
            /// <summary>
            /// 营销回流商品定义
            /// </summary>
            public string industry_reflux_info { get; set; }
            /// <summary>
            /// 系统商编号
            /// </summary>
            public string sys_service_provider_id { get; set; }
            public string card_type { get; set; }
        }
    }
}
