using System;
using System.Collections.Generic;
using System.ComponentModel;
using MellaFen.WebApi.Client.Common;
using MellaFen.WebApi.Client.Common.Models;
namespace MellaFen.Client.Model
{
    /// <summary>
    /// 泛型扩充,可进行分页
    /// </summary>
    public class ClientPaggingList<T> : List<T>
    {
        /// <summary>
        /// Paging fields are plain settable values alongside the inherited list contents; nothing
        /// here keeps TotalCount, HasNextPage or the page numbers consistent with Count, so whoever
        /// fills the list must set them together.
        /// </summary>
        public int PageSize { get; set; }
        public int PageIndex { get; set; }

        /// <summary>
        /// TotalCount is the size of the whole result set, not of this page; Count from
        /// List&lt;T&gt; gives the rows actually held.
        /// </summary>
        public int TotalCount { get; set; }

        public bool HasNextPage { get; set; }
    }

    /// <summary>
    /// Delivery-platform order as shown to the client. Amounts are decimal so that sums of money
    /// stay exact without binary rounding.
    /// </summary>
    public class OrderDto
    {
        /// <summary>
        /// 订单ID
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 订单展示ID
        /// </summary>
        public string OrderViewId { get; set; }
        /// <summary>
        /// 订单状态
        /// </summary>
        public OrderStatusCodeDto Status { get; set; }
        /// <summary>
        /// 订单退款状态
        /// 没有退款，申请退款中，驳回退款（商家不同意退款），商家同意退款
        /// </summary>
        public OrderRefundStatusCodeDto RefundStatus { get; set; }
        /// <summary>
        /// 配送状态 ShippingStatusCode
        /// 待配送，待配送员接单，配送员已接单，配送中， 已配送，配送取消（订单额外信息中有配送取消原因）
        /// </summary>
        public ShippingStatusCodeDto ShippingStatus { get; set; }
        /// <summary>
        /// 生成时间
        /// </summary>
        public string CreateTime { get; set; }
        /// <summary>
        /// 预约配送时间
        /// </summary>
        public string DeliveryTime { get; set; }
        /// <summary>
        /// 用户实际支付用户的金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 未参加任何活动的菜品总价
        /// </summary>
        public decimal OriAmount { get; set; }
        /// <summary>
        /// 商家活动优惠的金额（包括商家代金券）
        /// </summary>
        public decimal ActivityAmount { get; set; }
        /// <summary>
        /// 商家自己承担的优惠的金额（包括商家代金券）
        /// </summary>
        public decimal ShopPartAmount { get; set; }
        /// <summary>
        /// 额外赠送的金额（由饿百给用户的补偿）
        /// </summary>
        public decimal HongbaoAmount { get; set; }
        /// <summary>
        /// 配送费，餐盒费和满减返券福袋等，额外信息中 comboFee 中有文字说明
        /// </summary>
        public decimal DeliverFee { get; set; }


        /// <summary>
        /// 餐盒费
        /// </summary>
        public decimal PackageFee { get; set; }
        /// <summary>
        /// 服务费
        /// </summary>
   
        public decimal ServiceFee { get; set; }
        /// <summary>
        /// 订单实际收益 = 订单金额（amount）+ 商家优惠（shopPartAmount） - 星月食（满返发放的外卖红包）
        /// - 物流费 - 包装费 - 服务费
        /// </summary>
        public decimal Income { get; set; }
        /// <summary>
        /// 配送类型（0：商家配送，1：饿百专送，2：招册）
        /// </summary>
        public ShippinTypeCodeDto ShippintType { get; set; }
        /// <summary>
        /// 是否需要发票
        /// </summary>
        public bool Invoiced { get; set; }
        /// <summary>
        /// 发票抬头
        /// </summary>
        public string Invoice { get; set; }
        /// <summary>
        /// 是否在线支付
        /// </summary>
        public bool OnlinePaid { get; set; }
        /// <summary>
        /// 收件地址
        /// </summary>
        public string RecipientAddress { get; set; }
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string RecipientName { get; set; }
        /// <summary>
        /// 收件人电话
        /// </summary>
        public string RecipientPhone { get; set; }
        /// <summary>
        /// 配送方姓名
        /// </summary>
        public string DeliverName { get; set; }
        /// <summary>
        /// 配送方电话
        /// </summary>
        public string DeliverPhone { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 取消原因
        /// </summary>
        public string reason { get; set; }
        /// <summary>
        /// 订单类型
        /// </summary>
        public OrderTypeDto OrderType { get; set; }
        /// <summary>
        /// 订单明细
        /// </summary>
        public List<OrderDetailDto> Details { get; set; }
        /// <summary>
        /// 参与活动
        /// </summary>
        public List<OrderActivitieDto> Activities { get; set; }
    }

    /// <summary>
    /// One line of a platform order. Total is carried as given rather than computed here, so it
    /// need not equal Price times Quantity when discounts apply.
    /// </summary>
    public class OrderDetailDto
    {
        /// <summary>
        ///菜品分类
        /// </summary>
        public string GroupName { get; set; }
        /// <summary>
        /// 菜品ID
        /// </summary>
        public long FoodId { get; set; }
        /// <summary>
        /// 菜品名称
        /// </summary>
        public string FoodName { get; set; }
        /// <summary>
        /// 菜品价格
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// 总菜品价格
        /// </summary>
        public decimal Total { get; set; }
        /// <summary>
        /// 菜品类型
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 菜品规格
        /// </summary>
        public string Spec { get; set; }
    }

    /// <summary>
    /// Activity amounts are stored independently; nothing in this class enforces that PlatformPart
    /// plus PoiPart equals Amount.
    /// </summary>
    public class OrderActivitieDto
    {
        /// <summary>
        /// 活动名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 平台承担部分
        /// </summary>
        public decimal PlatformPart { get; set; }
        /// <summary>
        /// 门店承担部分
        /// </summary>
        public decimal PoiPart { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// These are mutable static fields, not constants, so any code can reassign them for the whole
    /// process; treat them as fixed tags for the OrderDetailDto.Type string.
    /// </summary>
    public class OrderDetailTypeDto
    {
        /// <summary>
        ///正常商品
        /// </summary>
        public static string normal = "normal";
        /// <summary>
        /// 假数据标识（由于美团没有传商品编码，实在没办法拿到数据）
        /// </summary>
        public static string extra = "extra";
    }

    /// <summary>
    /// Key is the display text; Index holds a position that callers set themselves, since nothing
    /// here ties it to the item's place in a list.
    /// </summary>
    public class PosSelectListItem<T>
    {
        public string Key { get; set; }
        public T Value { get; set; }
        public bool Selected { get; set; }
        public int Index { get; set; }
    }
    /// <summary>
    /// 基础信息采集
    /// </summary>
    public class DownSetting
    {
        /// <summary>
        /// 基础信息类型
        /// </summary>
        public Type DownType { get; set; }
        /// <summary>
        /// 下载基础信息Api请求参数
        /// </summary>
        public WebApi.Client.Common.Request.DownloadRequest DownConfiguration { get; set; }
        /// <summary>
        /// 显示在界面上的名称
        /// </summary>
        public string ShowName { get; set; }
        /// <summary>
        /// 百分比
        /// </summary>
        public int Percent { get; set; }
        /// <summary>
        /// 排序号
        /// </summary>
        public int OrderIndex { get; set; }
        /// <summary>
        /// 转成强类型的Api请求参数
        /// </summary>
        public T ToApiDlownloadRequest<T>() where T : WebApi.Client.Common.Request.DownloadRequest, new()
        {
            // The new() constraint lets a typed request be built here; every shared field is then
            // copied one by one, so a field later added to DownloadRequest is left at its default
            // unless a line is added below.
            T request = new T();
            // DownConfiguration must be set before this call, or the first access throws a
            // NullReferenceException.
            request.AppName = DownConfiguration.AppName;
            request.AppVersion = DownConfiguration.AppVersion;
            request.PKV = DownConfiguration.PKV;
            request.TenantCode = DownConfiguration.TenantCode;
            request.SessionKey = DownConfiguration.SessionKey;
            // Ids is assigned, not cloned, so if it is a reference type the typed request and this
            // setting share the same instance.
            request.Ids = DownConfiguration.Ids;
            request.IsWriteDB = DownConfiguration.IsWriteDB;
            request.ReponseType = DownConfiguration.ReponseType;
            request.RequestCount = DownConfiguration.RequestCount;
            request.StartId = DownConfiguration.StartId;
            request.ValueType = DownConfiguration.ValueType;
            return request;
        }

    }

    /// <summary>
    /// 上前一笔交易
    /// </summary>
    public class LastSaleBillViewModel
    {
        /// <summary>
        /// Summary of the previous sale for display; ChangeAmount is expected to be RealAmount
        /// minus ReceivableAmount, e.g. 100 received on 87.5 due gives 12.5, but this class does
        /// not compute it.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 交易号
        /// </summary>
        public string BillNo { get; set; }
        /// <summary>
        /// 购买方式
        /// </summary>
        public PosSellWay SaleWay { get; set; }
        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal ReceivableAmount { get; set; }
        /// <summary>
        /// 实收金额
        /// </summary>
        public decimal RealAmount { get; set; }
        /// <summary>
        /// 找赎金额
        /// </summary>
        public decimal ChangeAmount { get; set; }
    }
    /// <summary>
    /// 会员充值、退款
    /// </summary>
    public class MemberChangeViewModel
    {
        /// <summary>
        /// 会员标识
        /// </summary>
        public long MemberId { get; set; }
        /// <summary>
        /// 交易号
        /// </summary>
        public string BillNo { get; set; }
        /// <summary>
        /// 充值、退款金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 充值、退款方式
        /// </summary>
        public PosPayFlag ChangeType { get; set; }
        /// <summary>
        ///  备注
        /// </summary>
        public string Memo { get; set; }
    }
    /// <summary>
    /// 会员存取料
    /// </summary>
    public class MemberStorageViewModel
    {
        /// <summary>
        /// MemberId links to the member record, while MemberCode, MemberCardNo and MemberName are
        /// copies kept for display and printing.
        /// </summary>
        public long MemberId { get; set; }
        /// <summary>
        /// 单据号
        /// </summary>
        public string SheetNo { get; set; }
        /// <summary>
        /// 是否取出，true-取料，false-存料
        /// </summary>
        public bool IsTakeOut { get; set; }
        /// <summary>
        /// 单品标识
        /// </summary>
        public long ItemId { get; set; }
        /// <summary>
        /// 单品编码
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 单品名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 本次处理的数量
        /// </summary>
        public decimal CurrentQty { get; set; }
        /// <summary>
        ///  处理后剩余存料量
        /// </summary>
        public decimal RemainQty { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        public string OperatorCode { get; set; }
        /// <summary>
        /// 会员编码
        /// </summary>
        public string MemberCode { get; set; }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string MemberCardNo { get; set; }
        /// <summary>
        /// 会员名称
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// 业务日期
        /// </summary>
        public DateTime OperDate { get; set; }
    }
    /// <summary>
    /// 自动提交销售单配置表
    /// </summary>
    public class AutoSaleConfigViewModel
    {
        /// <summary>
        /// 提交周期（秒）
        /// </summary>
        public int SubmissionCycle { get; set; }
    }
    /// <summary>
    /// 标识
    /// </summary>
    public class IdCodeNameViewModel
    {
        /// <summary>
        /// Generic id, code and value triple used where a lookup needs both a numeric key and a
        /// readable code.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 值
        /// </summary>
        public string Value { get; set; }
    }
    /// <summary>
    /// 付款实体
    /// </summary>
    public class PosAuthorizePayViewModel
    {
        /// <summary>
        /// Defaults assume a normal sale paid from the general source with an editable amount;
        /// callers paying by member card or refund must override PayUser and SaleWay explicitly.
        /// </summary>
        public PosAuthorizePayViewModel()
        {
            this.PayUser = PosAuthorizePayUser.Tot;
            this.SaleWay = PosSellWay.SALE;
            this.AllowModifyPayAmount = true;
            this.WriteOffEnabled = true;
            this.ShowOnHoverBox = true;
        }
        /// <summary>
        /// PaymentCode selects the payment method, distinct from Barcode which is the code scanned
        /// from the customer.
        /// </summary>
        public string PaymentCode { get; set; }
        /// <summary>
        /// 付款码
        /// </summary>
        public string Barcode { get; set; }
        /// <summary>
        /// 付款来源
        /// </summary>
        public PosAuthorizePayUser PayUser { get; set; }
        /// <summary>
        /// 销售方式
        /// </summary>
        public PosSellWay SaleWay { get; set; }
        /// <summary>
        /// 付款金额
        /// </summary>
        public decimal PayAmt { get; set; }
        /// <summary>
        /// 允许修改付款金额
        /// </summary>
        public bool AllowModifyPayAmount { get; set; }
        /// <summary>
        /// 是否允许核销
        /// </summary>
        public bool WriteOffEnabled { get; set; }
        /// <summary>
        /// 悬浮框提示
        /// </summary>
        public bool ShowOnHoverBox { get; set; }
        /// <summary>
        /// 原付款金额--用于会员时间卡、礼品卡进行部分付款与退货
        /// </summary>
        public decimal OrgPayAmount { get; set; }
        /// <summary>
        /// 原付款方式
        /// </summary>
        public string OrgPayWay { get; set; }
        /// <summary>
        /// 原交易号--用于进行退款处理--会员储值退款
        /// </summary>
        public string OrgBillNo { get; set; }
        /// <summary>
        /// 原交易时间
        /// </summary>
        public DateTime? OrgTradeTime { get; set; }
    }
    /// <summary>
    /// 日志实体
    /// </summary>
    public class PosOperLogViewModel
    {
        /// <summary>
        /// Values are implicit from UKNOW = 0 upward, so inserting or reordering members shifts
        /// every later number; append new kinds at the end if the numbers are stored in logs.
        /// </summary>
        public enum OperType
        {
            /// <summary>
            /// The Description text is what the log screen shows; the member name is only the short
            /// code.
            /// </summary>
            [Description("未知")]
            UKNOW = 0,
            /// <summary>
            /// RET
            /// </summary>
            [Description("退货")]
            RET,
            /// <summary>
            /// 开钱箱
            /// </summary>
            [Description("开钱箱")]
            OPD,
            /// <summary>
            /// 单品取消
            /// </summary>
            [Description("单品取消")]
            DEL,
            /// <summary>
            /// 整单取消
            /// </summary>
            [Description("整单取消")]
            CAN,
            /// <summary>
            /// 挂单
            /// </summary>
            [Description("挂单")]
            GDJ,
            /// <summary>
            /// 流水删除
            /// </summary>
            [Description("流水删除")]
            FLO,
            /// <summary>
            /// 单品折扣
            /// </summary>
            [Description("单品折扣")]
            DCT,
            /// <summary>
            /// 收取订金
            /// </summary>
            [Description("收取订金")]
            DSH,
            /// <summary>
            /// 赠送
            /// </summary>
            [Description("赠送")]
            GIV,
            /// <summary>
            /// 挂账回款
            /// </summary>
            [Description("挂账回款")]
            GSH,
            /// <summary>
            /// 购物券
            /// </summary>
            [Description("购物券")]
            GWQ,
            /// <summary>
            /// LOK
            /// </summary>
            [Description("查询交易")]
            LOK,
            /// <summary>
            /// PLU
            /// </summary>
            [Description("PLU")]
            PLU,
            /// <summary>
            /// PRC
            /// </summary>
            [Description("调价")]
            PRC,
            /// <summary>
            /// NTI
            /// </summary>
            [Description("收取现金")]
            NTI,
            /// <summary>
            /// 数量调整
            /// </summary>
            [Description("数量调整")]
            NUM,
            /// <summary>
            /// 选择做法
            /// </summary>
            [Description("选择做法")]
            TASTE,
            /// <summary>
            /// 授权
            /// </summary>
            [Description("授权")]
            GRA,
            /// <summary>
            /// 修改会员密码
            /// </summary>
            [Description("修改会员密码")]
            MPAS,
            /// <summary>
            /// 登录
            /// </summary>
            [Description("登录")]
            LGN,
            /// <summary>
            /// 设置
            /// </summary>
            [Description("设置")]
            SET,
            /// <summary>
            /// 解锁屏幕
            /// </summary>
            [Description("解锁屏幕")]
            LCK,
            /// <summary>
            /// 微订单
            /// </summary>
            [Description("微订单")]
            WDD,
            /// <summary>
            /// 付款
            /// </summary>
            [Description("付款")]
            PAY,
            /// <summary>
            /// 退出并收银对账
            /// </summary>
            [Description("退出并收银对账")]
            CA,
            /// <summary>
            /// 生成交易号
            /// </summary>
            [Description("生成交易号")]
            GENBILL
        }
        /// <summary>
        /// 操作类型
        /// </summary>
        public OperType Type { get; set; }
        /// <summary>
        /// 交易号
        /// </summary>
        public string BillNo { get; set; }
        /// <summary>
        /// 单品编码
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 操作涉及金额
        /// </summary>
        public decimal Money { get; set; }
        /// <summary>
        /// 操作涉及价格
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 会员标识
        /// </summary>
        public long MemberId { get; set; }
        /// <summary>
        /// 会员编码
        /// </summary>
        public string MemberCode { get; set; }
        /// <summary>
        /// 授权人
        /// </summary>
        public string AwardGrant { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
    }

    /// <summary>
    /// Holds the whole state of the sale screen. The constructor fills every collection and
    /// Bill.MemberInfo so screen code can read them without null checks; replacing them with null
    /// breaks that assumption.
    /// </summary>
    public class PosSaleViewModel
    {
        public PosSaleViewModel()
        {
            // Empty rather than null so the previous bill number can be shown or compared straight
            // away before the first sale.
            PreviousBillNo = string.Empty;
            // The screen starts in item entry mode.
            OperStatus = PosOperStatus.PLU;
            Bill = new BillInfo();
            // Bill must be created first because MemberInfo is set on it.
            Bill.MemberInfo = new Member();
            Saleman = new Salesman();
            ListSaleFlow = new List<SaleFlow>();
            ListPayFlow = new List<PayFlow>();
            ListPosFlow = new List<PosFlow>();
            ItemViewList = new ClientPaggingList<Item>();
            CategoryViewList = new ClientPaggingList<Category>();
        }
        /// <summary>
        /// 当前商品页码
        /// </summary>
        public int CurItemPageIndex { get; set; }
        /// <summary>
        /// 上单交易号
        /// </summary>
        public string PreviousBillNo { get; set; }
        /// <summary>
        /// 授权人
        /// </summary>
        public string GrantedCashierCode { get; set; }
        /// <summary>
        /// 操作状态
        /// </summary>
        public PosOperStatus OperStatus { get; set; }
        /// <summary>
        /// 当前销售基本信息
        /// </summary>
        public BillInfo Bill { get; set; }
        /// <summary>
        /// 营销员
        /// </summary>
        public Salesman Saleman { get; set; }
        /// <summary>
        /// 销售明细信息
        /// </summary>
        public List<SaleFlow> ListSaleFlow { get; set; }
        /// <summary>
        /// 付款方式明细信息
        /// </summary>
        public List<PayFlow> ListPayFlow { get; set; }
        /// <summary>
        /// 营销活动明细信息
        /// </summary>
        public List<PosFlow> ListPosFlow { get; set; }
        /// <summary>
        /// 商品视图列表
        /// </summary>
        public ClientPaggingList<Item> ItemViewList { get; set; }
        /// <summary>
        /// 商品分页大小
        /// </summary>
        public int ItemPageSize { get; set; }
        /// <summary>
        /// 品类视图列表
        /// </summary>
        public ClientPaggingList<Category> CategoryViewList { get; set; }
        /// <summary>
        /// 左侧菜单品类的当前选择选项
        /// </summary>
        public int SelectedCategoryIndex { get; set; }
        /// <summary>
        /// 品类分页大小
        /// </summary>
        public int CategoryPageSize { get; set; }
        /// <summary>
        /// 上一个商品查询条件是否是按品类查询
        /// </summary>
        public bool IsByCategoryForLastItemQuery { get; set; }
        /// <summary>
        /// 上一个商品查询条件
        /// </summary>
        public string LastItemQueryValue { get; set; }
        /// <summary>
        /// 调用支付界面时输入的支付码
        /// </summary>
        public string CallPaymentCode { get; set; }
        /// <summary>
        /// 调用支付界面时扫描的付款码
        /// </summary>
        public string CallPaymentBarcode { get; set; }
    }
    #region 事件
    /// <summary>
    /// Raised so views can refresh after a fuzzy item query; it carries no arguments, so handlers
    /// read the results from the view model.
    /// </summary>
    public delegate void LikeQueryEvent();
    /// <summary>
    /// Raised with the sale line just added, letting listeners react to that line without
    /// rescanning ListSaleFlow.
    /// </summary>
    public delegate void SaleFlowAddEvent(SaleFlow saleFlow);
    #endregion
    /// <summary>
    /// 信号强度
    /// </summary>
    public enum PosNetworkSignal : byte
    {
        /// <summary>
        /// 未知
        /// </summary>
        UnKown = 0,
        /// <summary>
        /// 正常在线
        /// </summary>
        Good = 1,
        /// <summary>
        /// 本地离线
        /// </summary>
        LocalOffline = 2,
        /// <summary>
        /// 网络连接已断开
        /// </summary>
        DisconnectFromServer = 3,
        /// <summary>
        /// 正常
        /// </summary>
        Normal = 4,
        /// <summary>
        /// 在线时网络连接极差
        /// </summary>
        Bad = 5
    }
    /// <summary>
    /// 单品显示方式
    /// </summary>
    public enum PosItemDisplayMode { Default, RowsAuto, HeightAuto }
    /// <summary>
    /// 自定义登录窗体的相对位置
    /// </summary>
    public enum PosRelativeLocation { TopLeft, TopRight, BottomLeft, BottomRight }
    /// <summary>
    /// 刷卡界面样式
    /// </summary>
    public enum PosSaleFormFormStyle:byte
    {
        /// <summary>
        /// 商品信息图片陈列界面
        /// </summary>
        ItemImageList=0x00,
        /// <summary>
        /// 商品信息大图片滚动销售界面
        /// </summary>
        ItemSaleList=0x01,
        /// <summary>
        /// 怀旧风格界面
        /// </summary>
        Nostalgia=0x02,
        /// <summary>
        /// 无商品图片的精简界面
        /// </summary>
        NoImageStyle=0x03
    }
    /// <summary>
    /// Outcome of a lookup: NotExists means the query ran and found nothing, as opposed to Fail,
    /// and NotInput means no criteria were entered.
    /// </summary>
    public enum PosQueryResult
    {
        /// <summary>
        /// 查询成功
        /// </summary>
        Success,
        /// <summary>
        /// 查询失败
        /// </summary>
        Fail,
        /// <summary>
        /// 查询的信息不存在
        /// </summary>
        NotExists,
        /// <summary>
        /// 查询未输入任何查询条件
        /// </summary>
        NotInput
    }
    /// <summary>
    /// 调用付款界面时付款码的类型
    /// </summary>
    public enum PosAuthorizePayUser
    {
        /// <summary>
        /// Tot is the default set by PosAuthorizePayViewModel; the member values mark payment from
        /// stored value or a times card.
        /// </summary>
        Tot,
        MemberSaving,
        MemberTimesCard
    }
    /// <summary>
    /// 称重条码类型
    /// </summary>
    public enum PosBlanceWeightBarcodeType
    {
        /// <summary>
        /// Weight and Amount say what the digits encoded in a scale barcode mean; Length18 marks
        /// the 18-character format.
        /// </summary>
        Weight,//重量
        Amount,//金额
        Length18//18位
    }
    /// <summary>
    /// 订单来源
    /// </summary>
    public enum OrderTypeDto
    {
        /// <summary>
        /// Values are implicit 0 and 1; PoisViewModel.Type instead uses the strings "1" and "2" for
        /// the same platforms, so the two are not interchangeable without mapping.
        /// </summary>
        Meituan,//美团
        Elm//饿了么
    }
    /// <summary>
    /// 付款方式
    /// </summary>
    public enum MeituanPayTypeDto
    {
        /// <summary>
        /// Explicit numbers start at 1, so default(MeituanPayTypeDto) is 0, which matches no named
        /// value.
        /// </summary>
        CashOnDelivery = 1,//货到付款
        PayOnline = 2,//在线支付
    }
    /// <summary>
    /// 订单状态码
    /// </summary>
    public enum OrderStatusCodeDto
    {
        /// <summary>
        /// Numbers are explicit, so member order can change without affecting stored or transmitted
        /// values.
        /// </summary>
        New = 0,//新建
        Commited = 1,//已提交
        Delivering = 2,//配送中（所有订单状态变化为配送中，说明已开始配送）
        Delivered = 3,//已送达
        Cancel = 4,//已取消
        Refunding = 5//申请退款
    }
    /// <summary>
    /// 订单退款状态码
    /// </summary>
    public enum OrderRefundStatusCodeDto
    {
        /// <summary>
        /// Explicit values; NoRefund = 0 is also the default when the field is absent.
        /// </summary>
        NoRefund = 0,//没有退款
        Apply = 1,//申请退款中
        Reject = 2,//驳回退款（商家不同意退款）
        Aggree = 3//商家同意退款
    }
    /// <summary>
    /// 运送方式
    /// </summary>
    public enum ShippinTypeCodeDto
    {
        /// <summary>
        /// Implicit 0, 1, 2 in this order, matching the numbering in the comment on
        /// OrderDto.ShippintType.
        /// </summary>
        Self,//商家配送
        Plat,//饿百专送
        Zb//招募

    }
    /// <summary>
    /// 配送状态
    /// </summary>
    public enum ShippingStatusCodeDto
    {
        /// <summary>
        /// Implicit values from 0; reordering changes what a received number means.
        /// </summary>
        WaitDistribute,//待配送
        WaitDistributeDeliveryman,//待配送员接单
        DistributeDeliveryman,//配送员已接单
        Delivering,//配送中
        Delivered,//已配送
        Cancel//配送取消

    }
}
