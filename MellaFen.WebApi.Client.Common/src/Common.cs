using System.ComponentModel;
using System.Security.Cryptography;

using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// Enabled state of a transferred entity; zero means disabled, so an unset byte reads as
    /// disabled.
    /// </summary>
    public enum DtoEntityStatus : byte
    {
        /// <summary>
        /// 禁用
        /// </summary>
        Disabled = 0x00,

        /// <summary>
        /// 正常
        /// </summary>
        Normal = 0x01
    }

    /// <summary>
    /// 租户下数据模块权限
    /// </summary>
    public enum RoleGrant : int
    {
        /// <summary>
        /// 租户信息
        /// </summary>
        TenantInfo = 0x01,

        /// <summary>
        /// 操作员绑定账户
        /// </summary>
        OperatorBindAccount = 0x02,

        /// <summary>
        /// 修改密码
        /// </summary>
        ModifyPassword = 0x04,

        /// <summary>
        /// 操作员管理
        /// </summary>
        OperatorManager = 0x08,

        /// <summary>
        /// 角色管理
        /// </summary>
        RoleManager = 0x10,

        /// <summary>
        /// 门店管理
        /// </summary>
        BranchManager = 0x20,

        /// <summary>
        /// POS终端管理
        /// </summary>
        PosClientManager = 0x40,

        /// <summary>
        /// 租户关键数据
        /// </summary>
        CriticalData = 0x80,

        /// <summary>
        /// 修改头像权限
        /// </summary>
        UploadHeadPortrait = 0x0100
    }

    /// <summary>
    /// POS端操作员权限
    /// </summary>
    public enum PosOperatorGrant : int
    {
        /// <summary>
        /// 任意改价
        /// </summary>
        ChangePrice = 0x01,

        /// <summary>
        /// 商品折扣
        /// </summary>
        DiscountOne = 0x02,

        /// <summary>
        /// 整单折扣
        /// </summary>
        DiscountBill = 0x04,

        /// <summary>
        /// 单据查询
        /// </summary>
        QueryBill = 0x08,

        /// <summary>
        /// 按单退货
        /// </summary>
        ReturnByBill = 0x10,

        /// <summary>
        /// 单品退货
        /// </summary>
        ReturnItem = 0x20,

        /// <summary>
        /// 补打小票
        /// </summary>
        PrintBillAgain = 0x40,

        /// <summary>
        /// 打开钱箱
        /// </summary>
        OpenCashBox = 0x80,

        /// <summary>
        /// 会员登记
        /// </summary>
        MemberRegister = 0x0100,

        /// <summary>
        /// 会员充值
        /// </summary>
        MemberSaving = 0x1000,

        /// <summary>
        /// 收银汇总
        /// </summary>
        CashierReport = 0x0200,

        /// <summary>
        /// 即时库存查询
        /// </summary>
        ItemStockQuery = 0x0400,

        /// <summary>
        /// POS基础配置
        /// </summary>
        PosSetting = 0x0800,

        /// <summary>
        /// 转赠操作
        /// </summary>
        Giving = 0x2000,

        /// <summary>
        /// 积分加减
        /// </summary>
        ScoreAddOrSub = 0x4000,

        /// <summary>
        /// 其他门店库存查询
        /// </summary>
        OtherBranchStockQuery = 0x8000,

        /// <summary>
        /// 会员信息调整
        /// </summary>
        MemberInfoModify = 0x010000,

        /// <summary>
        /// 清空单据
        /// </summary>
        CancelBill = 0x020000,

        /// <summary>
        /// 单据行删除
        /// </summary>
        RemoveItem = 0x040000,

        /// <summary>
        /// 删除小票操作
        /// </summary>
        DeleteBill = 0x080000,

        /// <summary>
        /// 快速调价
        /// </summary>
        QuicklyAdjustPrice = 0x100000,

        /// <summary>
        /// 商品换货操作
        /// </summary>
        ExchangeGoods = 0x200000,

        /// <summary>
        /// 会员统一项目储值
        /// </summary>
        SavingMemberProject = 0x400000,

        /// <summary>
        /// 使用会员项目
        /// </summary>
        UseMemberProject = 0x800000,

        /// <summary>
        /// 暂挂单操作
        /// </summary>
        StayOrder = 0x1000000,

        /// <summary>
        /// 快速报损操作
        /// </summary>
        QuicklyDamage = 0x2000000,

        /// <summary>
        /// 商品资料维护操作
        /// </summary>
        ItemAddOrEdit = 0x4000000,

        /// <summary>
        /// 库存管理操作
        /// </summary>
        QuicklyInventoryRole = 0x8000000
    }

    /// <summary>
    /// The first five values are implicit, 0 to 4, so inserting a member before TIMECARDSAVING
    /// would shift them and collide with its explicit 5.
    /// </summary>
    public enum PosSellWay : byte
    {
        /// <summary>
        /// Zero; this is also the value of an uninitialised sell way.
        /// </summary>
        SALE,
        RETURN,
        GIFT,
        SAVING,
        SAVINGRETURN,
        /// <summary>
        /// Explicit 5 directly follows SAVINGRETURN at 4; values 6 to 8 are unassigned.
        /// </summary>
        TIMECARDSAVING = 5,
        TIMECARDREFUND = 9,
        MEMBERSERVICEMATTER_SAVING = 20,
        MEMBERSERVICEMATTER_RETURN = 21,

        /// <summary>
        /// 项目储值（统一项目卡类型）
        /// </summary>
        MEMBERSERVICEMATTERPACKAGES_SAVING = 22,

        /// <summary>
        /// 快速调价
        /// </summary>
        QuicklyAdjustPrice = 23,

        /// <summary>
        /// 报损报溢
        /// </summary>
        QuicklyDamage = 24,

        /// <summary>
        /// 拆零拆箱
        /// </summary>
        PREPACKING = 25,

        /// <summary>
        /// 盘点
        /// </summary>
        QuicklyInventory = 26,

        /// <summary>
        /// 外卖小票交接
        /// </summary>
        TakeoutBill = 27,

        /// <summary>
        /// 操作要货
        /// </summary>
        OperYaoHuo = 28,

        /// <summary>
        /// 操作调剥收货
        /// </summary>
        OperDiaoBoShouHuo = 29,
        /// <summary>
        /// 挂账销售
        /// </summary>
        OnAccount = 30,
        /// <summary>
        /// 收款挂账
        /// </summary>
        CollectionOnAccount = 31
    }

    /// <summary>
    /// 付款方式类型
    /// </summary>
    public enum PosPaymentType : byte
    {
        /// <summary>
        /// The Description text serves as the display label for each payment type.
        /// </summary>
        [Description("系统内置")]
        General = 0x00,

        [Description("自定义")]
        SelfDef = 0x01,

        [Description("授权使用")]
        Authorize = 0x02
    }

    /// <summary>
    /// Each Description holds the decimal form of its hex value: 0x16 is 22, through 0x19 is 25.
    /// </summary>
    public enum RecCode : byte
    {
        /// <summary>
        /// system outputs
        /// </summary>
        [Description("22")]
        RecCode1 = 0x16,

        /// <summary>
        /// product call
        /// </summary>
        [Description("23")]
        RecCode2 = 0x17,

        /// <summary>
        /// token serial no
        /// </summary>
        [Description("24")]
        RecCode3 = 0x18,

        /// <summary>
        /// display
        /// </summary>
        [Description("25")]
        RecCode4 = 0x19
    }

    /// <summary>
    /// Wire format of compressed response data.
    /// </summary>
    public enum ReponseDataType : byte
    {
        /// <summary>
        /// Zilb压缩Base64编码
        /// </summary>
        ZlibBase64Common = 0x00,

        /// <summary>
        /// Zilb压缩二进制流
        /// </summary>
        ZlibBytes = 0x01,

        /// <summary>
        /// Zilb压缩二进制流
        /// </summary>
        ZlibOctetStream = 0x02,

        /// <summary>
        /// 不压缩的明文
        /// </summary>
        PLAIN = 0x03
    }

    /// <summary>
    /// POS端支付类型
    /// </summary>
    public enum PosPayFlag : byte
    {
        /// <summary>
        /// 消费
        /// </summary>
        Pay = 0x00,

        /// <summary>
        /// 舍入
        /// </summary>
        Round = 0x01,

        /// <summary>
        /// 找零
        /// </summary>
        Change = 0x02,

        /// <summary>
        /// 找零派储
        /// </summary>
        ChangePurseDeposit = 0x03
    }

    /// <summary>
    /// Where development logs are written.
    /// </summary>
    public enum DevLogType : byte
    {
        /// <summary>
        /// 文本
        /// </summary>
        TxtFile = 0x00,
        /// <summary>
        /// 数据库
        /// </summary>
        Database = 0x01
    }
}
