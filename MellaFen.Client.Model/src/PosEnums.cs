using System.ComponentModel;
using MellaFen.Client.Common;

namespace MellaFen.Client.Model
{
    /// <summary>
    /// These values are stored by number, so existing numbers must not change.
    /// </summary>
    public enum BalanceTestShadeEnum
    {
        /// <summary>
        /// 无权重
        /// </summary>
        NoWeight = 0,
        /// <summary>
        /// 响应慢
        /// </summary>
        ResponseSlow = 1,
        /// <summary>
        /// 差异
        /// </summary>
        Diffrent = 2
    }

    /// <summary>
    /// 数字输入类型
    /// </summary>
    public enum DialogNumberInputType
    {
        /// <summary>
        /// The type tells a numeric input dialog what the entered number means: a quantity, a
        /// price, a discount rate or a gift amount.
        /// </summary>
        ChangeQty = 0,
        ChangePrice = 1,
        Discount = 2,
        InputPrice = 3,
        Gift = 4
    }

    /// <summary>
    /// 在线收银登录状态
    /// </summary>
    public enum OnlineLoginStatus : byte
    {
        /// <summary>
        /// 未开始
        /// </summary>
        NotBeginning = 0,
        /// <summary>
        /// 正在登录
        /// </summary>
        LoggingIn = 1,
        /// <summary>
        /// 握手失败
        /// </summary>
        FailedShakehands = 2,
        /// <summary>
        /// 登录失败
        /// </summary>
        FailedLogin = 3,
        /// <summary>
        /// 登录成功
        /// </summary>
        Successed = 4,
        /// <summary>
        /// 获取机子信息失败
        /// </summary>
        FailedGetClientInfo = 5,
        /// <summary>
        /// 获取系统参数失败
        /// </summary>
        FailedGetSystemParm = 6
    }

    /// <summary>
    /// 支付操作客户端的操作类型
    /// </summary>
    public enum PayClientOperType
    {
        /// <summary>
        /// 默认操作
        /// </summary>
        Common = 0,
        /// <summary>
        /// 查询订单
        /// </summary>
        QueryOrder = 1
    }
    /// <summary>
    /// 登录类型
    /// </summary>
    public enum PosLoginType
    {
        /// <summary>
        /// 速成登录
        /// </summary>
        QuickLogin = 0,
        /// <summary>
        /// 正常登录
        /// </summary>
        Normal = 1,
    }


    /// <summary>
    /// POS交易界面的状态
    /// </summary>
    public enum PosOperStatus
    {
        /// <summary>
        /// 初始状态 等待输入PLU（或其他的功能按键）交易中


        /// </summary>
        PLU,
        /// <summary>
        /// 支付状态
        /// </summary>
        PAY,
        /// <summary>
        /// 支付成功后的找零

        /// </summary>
        CHG,
        /// <summary>
        /// 结束交易

        /// </summary>
        SALEOVER = 98,
        /// <summary>
        /// 退出系统

        /// </summary>
        CMD = 99
    }
    /// <summary>
    /// 交易面堂面板
    /// </summary>
    public enum PosUIMode
    {
        /// <summary>
        /// 商品模式

        /// </summary>
        ItemMode = 0,

        /// <summary>
        /// 商品模式加上商品添加图片

        /// </summary>
        ItemModeImage = 1,

        /// <summary>
        /// 黑名单模式

        /// </summary>
        BlackListMode = 2,

        /// <summary>
        /// 白名单模式

        /// </summary>
        WhiteListMode = 3,
    }

    /// <summary>
    /// 功能设置
    /// </summary>
    public enum PosFunction
    {

        /// <summary>
        /// 空

        /// </summary>
        None = 0,
        /// <summary>
        /// 功能键


        /// </summary>
        Func_Plu = 100,
        /// <summary>
        /// Function keys occupy the 100 range, other keys the 200 range, and pay keys start at 301.
        /// Later other keys are numbered from 334 and up. New values should keep to these ranges.
        /// </summary>
        Func_Can = 101,
        Func_Num_Add1 = 102,
        Func_Num_Dec1 = 103,
        Func_Num_Select = 104,
        Func_Prc = 105,
        Func_Dct = 106,
        Func_Dou = 107,
        Func_Giv = 108,
        /// <summary>
        /// 退货
        /// </summary>
        [DescriptionAttribute("退货")]
        Func_Ret = 109,
        /// <summary>
        /// 114 is not used between Func_Tot and Func_Oth.
        /// </summary>
        Func_Vip = 110,
        Func_Gdj = 111,
        Func_Opd = 112,
        Func_Tot = 113,
        Func_Oth = 115,
        Func_RCard = 116,
        Func_Print = 117,
        Func_Preference = 118,

        /// <summary>
        /// 其他键

        /// </summary>
        Oth_BillCancel = 201,
        /// <summary>
        /// 交易查询
        /// </summary>
        [DescriptionAttribute("交易查询")]
        Oth_SaleQuery = 202,
        /// <summary>
        /// 库存查询
        /// </summary>
        [DescriptionAttribute("库存查询")]
        Oth_StockQuery = 203,
        /// <summary>
        /// Keys without a DescriptionAttribute have no description text to display.
        /// </summary>
        Oth_VipRegister = 204,
        /// <summary>
        /// 收银对账交接班
        /// </summary>
        [DescriptionAttribute("收银对账交接班")]
        Oth_PayCheck = 205,
        Oth_OpenCash = 206,
        Oth_DataDown = 207,
        Oth_ModifyPassword = 208,
        Oth_SysSetting = 209,
        Oth_Salesman = 210,
        Oth_ReturnItem = 211,
        /// <summary>
        /// 按单退货
        /// </summary>
        [DescriptionAttribute("按单退货")]
        Oth_ReturnBill = 212,
        /// <summary>
        /// 参数设置
        /// </summary>
        [DescriptionAttribute("参数设置")]
        Oth_ParamSetting = 213,
        /// <summary>
        /// The numbering runs contiguously from 214 to 223 for the other keys.
        /// </summary>
        Oth_PrintBillAgain = 214,
        Oth_AccountBound = 215,
        Oth_PosKey = 216,
        Oth_BackPlatm = 217,
        Oth_Giv = 218,
        Oth_DataUpload = 219,
        Oth_HelpCenter = 220,
        /// <summary>
        /// 旧版标签打印
        /// </summary>
        [DescriptionAttribute("旧版标签打印")]
        Oth_LabelPrinter = 221,
        /// <summary>
        /// 微订单
        /// </summary>
        [DescriptionAttribute("微订单")]
        Oth_WxSheet = 222,
        /// <summary>
        /// After 223, other keys continue at 334, which stays clear of the pay keys at 301–309.
        /// </summary>
        Oth_Weight = 223,
        /// <summary>
        /// 储值核销
        /// </summary>
        [DescriptionAttribute("储值核销")]
        Oth_SavingWriteOff = 334,
        /// <summary>
        /// 开启双屏
        /// </summary>
        [DescriptionAttribute("开启双屏")]
        Oth_IsDoubleScreen = 335,
        /// <summary>
        /// 银联功能
        /// </summary>
        [DescriptionAttribute("银联功能")]
        Oth_UionPayFunc = 336,
        /// <summary>
        /// 快速调价
        /// </summary>
        [DescriptionAttribute("快速调价")]
        Oth_QuicklyAdjustPrice = 337,
        /// <summary>
        /// 计价秤参数拼接字符串
        /// </summary>
        [DescriptionAttribute("计价秤参数拼接字符串")]
        Oth_BalanceParaJoinStr = 338,
        /// <summary>
        /// 计价秤嵌入条码不使用货号而使用自定义加工秤
        /// </summary>
        [DescriptionAttribute("不设置电子秤秤内码等于货号")]
        Oth_BarcodeScalesPlu = 346,
        /// <summary>
        /// 会员次卡打印
        /// </summary>
        [DescriptionAttribute("会员次卡")]
        Oth_TimeCardBuy = 339,
        /// <summary>
        /// 会员充值
        /// </summary>
        [DescriptionAttribute("会员充值")]
        Oth_MemberSaving = 340,
        /// <summary>
        /// 会员写卡
        /// </summary>
        [DescriptionAttribute("会员写卡")]
        Oth_WriteMemeberCard = 341,
        /// <summary>
        /// 会员删卡
        /// </summary>
        [DescriptionAttribute("会员删卡")]
        Oth_ResetCard = 342,
        /// <summary>
        /// 免摸脸兑换礼品，免摸脸转积分，免摸脸积分转现金
        /// </summary>
        [DescriptionAttribute("会员积分兑换")]
        Oth_ScoreExchange = 343,
        /// <summary>
        /// 会员换卡
        /// </summary>
        [DescriptionAttribute("会员换卡")]
        Oth_ChangeCard = 344,
        /// <summary>
        /// 新版标签打印
        /// </summary>
        [DescriptionAttribute("新版标签打印")]
        Oth_NewLabelPrinter = 345,
        /// <summary>
        /// PayFunc结尾的键为支付替代键
        /// </summary>
        PayFunc_RMB = 301,
        /// <summary>
        /// Each pay key stands in for a payment method, starting from cash at 301.
        /// </summary>
        PayFunc_ZFB = 302,
        PayFunc_CRD = 303,
        PayFunc_SAV = 304,
        PayFunc_WX = 305,
        PayFunc_SCO = 306,
        PayFunc_SXP = 307,
        PayFunc_Diy = 308,
        PayFunc_POLY = 309
    }

    /// <summary>
    /// 当前状态现金抽屉
    /// </summary>
    public enum PosFormState
    {
        /// <summary>
        /// 启用
        /// </summary>
        Open = 0,
        /// <summary>
        /// 停用
        /// </summary>
        Close = 1,
        /// <summary>
        /// 锁定
        /// </summary>
        Lock = 2
    }

    /// <summary>
    /// 商品状态
    /// </summary>
    [IsCharValue]
    public enum PosItemStatus
    {
        /// <summary>
        /// 正常
        /// </summary>
        [DescriptionAttribute("正常")]
        Normal = 48,
        /// <summary>
        /// 停采

        /// </summary>
        [DescriptionAttribute("停采")]
        StopPurchase = 49,
        /// <summary>
        /// 停售
        /// </summary>
        [DescriptionAttribute("停售")]
        StopSale = 50,
        /// <summary>
        /// 淘汰

        /// </summary>
        [DescriptionAttribute("淘汰")]
        Eliminated = 51
    }

    /// <summary>
    /// 商品类型
    /// </summary>
    [IsCharValue]
    public enum PosItemType
    {
        /// <summary>
        /// 普通商品

        /// </summary>
        General = 0x47,
        /// <summary>
        /// 组合商品

        /// </summary>
        Package = 0x50
    }

    /// <summary>
    /// Pos功能状态
    /// </summary>
    [IsCharValue]
    public enum PosStatusValue
    {
        /// <summary>
        /// 停用
        /// </summary>
        [DescriptionAttribute("停用")]
        Pause = 78,
        /// <summary>
        /// 启用
        /// </summary>
        [DescriptionAttribute("启用")]
        Normal = 89,
    }

    /// <summary>
    /// 异常类型
    /// </summary>
    public enum PosExceptionType
    {
        /// <summary>
        /// 连接错误
        /// </summary>
        Connect,
        /// <summary>
        /// 数据库语句

        /// </summary>
        SQLError,
        /// <summary>
        /// 自定义错误（一般性质）

        /// </summary>
        Error
    }

    /// <summary>
    /// 发送给云端的save标志
    /// </summary>
    public enum PosSendCloudTag
    {
        /// <summary>
        /// Values in the 1–4 range mark bill and device events, 101 and up mark system faults, and
        /// 9001 is the catch-all.
        /// </summary>
        None = 0,
        /// <summary>
        /// 提单重传
        /// </summary>
        Bill_CheckUpload = 1,
        /// <summary>
        /// 双屏登录
        /// </summary>
        Device_InitDouble = 2,
        /// <summary>
        /// 交易失联
        /// </summary>
        Sale_Reconnection = 3,
        /// <summary>
        /// 获取失败流水
        /// </summary>
        Bill_GetBillData = 4,
        /// <summary>
        /// 空任务错误
        /// </summary>
        Sys_UnobservedTaskException = 101,
        /// <summary>
        /// 内存泄漏
        /// </summary>
        Sys_OutofMemory = 102,
        /// <summary>
        /// 数据干扰
        /// </summary>
        Sys_HasInterference = 103,
        /// <summary>
        /// 统计客户端菜单点击
        /// </summary>
        Sys_MenuStatistics = 104,

        /// <summary>
        /// 未知全局错误
        /// </summary>
        Other_Base_Handle = 9001
    }

    /// <summary>
    /// 系统bit类型值的宏定义,用于拆箱装箱的时候
    /// </summary>
    [IsCharValue]
    public enum PosBoolValue
    {
        /// <summary>
        /// 从数据库Reader读数据或 向Propertie里写数据时OLE的
        /// </summary>
        Yes = 0x59,
        /// <summary>
        /// Like Yes, this value is a character code: 0x4E is 'N' and 0x59 is 'Y'. Stored values are
        /// letters, not 0 or 1.
        /// </summary>
        No = 0x4E
    }

    /// <summary>
    /// 赠送标记
    /// </summary>
    public enum PosGiveTag
    {
        /// <summary>
        /// 不
        /// </summary>
        No = 0,
        /// <summary>
        /// 行赠送
        /// </summary>
        Gift = 1,
        /// <summary>
        /// 零元购
        /// </summary>
        Free = 2
    }

    /// <summary>
    /// 交易流水上报云端的状态
    /// </summary>
    public enum PosBillIsuploadStatus
    {
        /// <summary>
        /// 数据库本身报错
        /// </summary>
        Error_No = -5,
        /// <summary>
        /// 数据上报失败
        /// </summary>
        Error_Upload = -4,

        /// <summary>
        /// This is one of several negative codes that mark a failed state. Only UploadNumber, at 1,
        /// is positive.
        /// </summary>
        Error = -3,
        /// <summary>
        /// 异常单
        /// </summary>
        AbnormalOrders = -2,
        /// <summary>
        /// 已存在

        /// </summary>
        Existing = -1,
        /// <summary>
        /// 正常

        /// </summary>
        UploadNumber = 1

    }

    /// <summary>
    /// 外接支付方式
    /// </summary>
    public enum EvmetorMobilePayWay
    {
        /// <summary>
        /// 支付宝


        /// </summary>
        ALI,
        /// <summary>
        /// 微信


        /// </summary>
        WX
    }

    /// <summary>
    /// 微信支付宝支付状态
    /// </summary>
    public enum TradeStatus
    {
        /// <summary>
        /// 等待买家

        /// </summary>
        WAIT_BUYER_PAY,
        /// <summary>
        /// 未付款交易关闭， 或者未完成的交易 超时关闭 
        /// ，或者支付完成后全额退

        /// </summary>
        TRADE_CLOSED,
        /// <summary>
        /// 交易成功

        /// </summary>
        TRADE_SUCCESS,
        /// <summary>
        /// 支付未知

        /// </summary>
        NO_TRADE,
        /// <summary>
        /// 交易失败

        /// </summary>
        TRADE_EXCEPT,
        /// <summary>
        /// 系统忙

        /// </summary>
        TRADE_BUSY,
        /// <summary>
        /// 支付取消

        /// </summary>
        REVOKED,
        /// <summary>
        /// 退款

        /// </summary>
        REFUND,

        /// <summary>
        /// 没有阳支付凭证

        /// </summary>
        NOPAY,
        /// <summary>
        /// 支付报错

        /// </summary>
        PAYERROR,
        /// <summary>
        /// 交易完成

        /// </summary>
        TRADE_FINISHED,
    }

    /// <summary>
    /// 会员次卡流水单据状态
    /// </summary>
    public enum PosMemberWriteOffBillStatus : byte
    {
        /// <summary>
        /// This enum is byte-backed, so only values from 0 to 255 fit. 0 means the bill has not
        /// been handled.
        /// </summary>
        Unhandled = 0,
        Successed = 1,
        Canceled = 2
    }
    /// <summary>
    /// 销售数据类型
    /// </summary>
    public enum PosSaleDataType
    {
        /// <summary>
        /// Sale is a completed sale. Stay is a bill that has been held.
        /// </summary>
        Sale = 0,
        Stay = 1
    }
    /// <summary>
    /// 销售流水上传类型

    /// </summary>
    public enum PosOffCommitDataType
    {
        /// <summary>
        /// STAYSALE环是单据暂存

        /// </summary>
        Common = 0,
        /// <summary>
        /// 已上报(离线的，只在本地)

        /// </summary>
        UploadedOffline = 1,
        /// <summary>
        /// The negative codes here sit next to positive ones, and 2 is unused. Test for each value
        /// exactly; do not check the sign.
        /// </summary>
        ErrorSubmit = -3,
        /// <summary>
        /// 已上报(在线的，显示在云端)

        /// </summary>
        UploadedOnline = 3,
        /// <summary>
        /// successOnline is -1, which differs from UploadedOnline at 3, so the two cannot be
        /// treated as interchangeable.
        /// </summary>
        successOnline = -1
    }
}
