using System;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 登录信息返回响应类
    /// </summary>
    public class LoginResponse : ApiResponse
    {
        /// <summary>
        /// ExclusiveKfCode starts as an empty string rather than null, so reading it never needs a
        /// null check unless the reply sets it to null.
        /// </summary>
        public LoginResponse()
        {
            ExclusiveKfCode = "";
        }

        /// <summary>
        /// 租户key
        /// </summary>
        public string TenantKey { get; set; }
        /// <summary>
        /// 登录标识
        /// </summary>
        public string LoginCode { get; set; }
        /// <summary>
        /// 租户编号
        /// </summary>
        public long TenantId { get; set; }
        /// <summary>
        /// 租户标识
        /// </summary>
        public string TenantCode { get; set; }
        /// <summary>
        /// 租户名称
        /// </summary>
        public string TenantName { get; set; }
        /// <summary>
        /// 有效日期
        /// </summary>
        public string ValidDate { get; set; }
        
        /// <summary>
        /// [可用性验证]是否超出有效日期
        /// </summary>
        public bool IsOutOfValidDate { get; set; }
        /// <summary>
        /// 门店编号
        /// </summary>
        public long BranchId { get; set; }
        /// <summary>
        /// 门店标识
        /// </summary>
        public string BranchCode { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        public string BranchName { get; set; }
        /// <summary>
        /// 门店类型
        /// 0=管理总店
        /// 1=共享总店
        /// 2=加盟分店
        /// 3=直营街店
        /// 4=直营超市
        /// 5=直营专柜
        /// </summary>
        public string BranchType { get; set; }
        /// <summary>
        /// 门店所处的时区
        /// </summary>
        public string TimeZone { get; set; }

        /// <summary>
        /// 操作员编号
        /// </summary>
        public long OperatorId { get; set; }
        /// <summary>
        /// 操作员标识
        /// </summary>
        public string OperatorCode { get; set; }
        /// <summary>
        /// 操作员姓名
        /// </summary>
        public string OperatorName { get; set; }
        /// <summary>
        /// 是否收银员
        /// 1=是 
        /// 2=否
        /// </summary>
        public string IsCashier { get; set; }
        /// <summary>
        /// 是否租户管理员
        /// </summary>
        public bool IsAdministrator { get; set; }
        /// <summary>
        /// 是否物理老板
        /// </summary>
        public bool IsShopowner { get; set; }
        /// <summary>
        /// 前台营业的操作权限
        /// (按8个数位来定义：1=允许，0=不允许。
        /// 如11110000表示允许第1到第4的操作权限，不允许第5到第8的操作权限)
        ///  1:  允许录单
        ///  2:  允许打印小票
        ///  3:  允许输入单价数量金额
        ///  4:  允许输入折扣
        ///  5:  允许查询和退款
        ///  6:  允许换班
        ///  7:  允许待机
        ///  8:  允许交款
        ///  9:  允许当班结算
        /// 10:  允许日结(预留，暂未实现)
        /// 11:  允许输入单笔和全单折让，打单品折扣
        /// 12:  允许点击金额键，，快捷金额键（预留，暂未实现）
        /// 13:  允许导购（特殊VIP）价
        /// 14:  允许会员价
        /// 15:  允许会员卡(积分)信息
        /// 16:  品牌泥巴返点(预留，暂未实现)
        /// 17:  手机POS业绩录入（预留，暂未实现）
        /// 18:  允许查看损益表
        /// 19:  允许查看成本价
        /// 20:  允许查看进价
        /// 21:  允许查看库存
        /// 22:  允许查看库表
        /// 23:  允许进行赠送和自购
        /// 24:  允许查看进销商品资料
        /// 25:  允许查看会员支付明细
        /// 26:  允许查看银行卡支付资料
        /// 27:  允许查看收银员及时报表（预留，暂未实现）
        /// 28:  允许查看收银员汇总报表（预留，暂未实现）
        /// 29:  允许查看销售查询里的利润报表
        /// 31:  允许查看储值（预留，暂未实现）
        /// 32:  允许查看全部储值会员的剩余金额（预留，暂未实现）
        /// </summary>
        public int PosGrant { get; set; }
        /// <summary>
        /// 组织架构中主管授权的角色授权
        /// (按16个数位来定义：1=允许，0=不允许。
        /// 如1111000000000000表示允许主管权限的前4条权限，不允许主管权限的后12条权限)
        ///   1: 库存核查
        ///   2: 库存盘点
        ///   3: 库房调拨
        ///   4: 库存采购，允许查看成本价，允许使用福贸
        ///   5: 档案管理
        ///   6: 往来账管理
        ///   7: 会员管理
        ///   8: 损益分析
        ///   9: 统计报表，包括库存查询
        /// 10: 打印条码
        /// 11: 查询权限
        /// 12: 单据取消
        /// 13: 单据作废和重打
        /// 14: 可修改退货单
        /// 15: 真删除单号
        /// 16: 清空小票
        /// </summary>
        public int RoleGrant { get; set; }

        /// <summary>
        /// 折扣限制
        /// </summary>
        public short DiscountLimit { get; set; }

        /// <summary>
        /// 自主单据权限
        /// A=可增加自主经营单据
        /// M=修改，L=查询
        /// </summary>
        public int SheetGrant { get; set; }
        /// <summary>
        /// 服务器臆造的离线哈希 OfflineCertificate
        /// </summary>
        public string OfflineCertificate { get; set; }
        /// <summary>
        /// 租户有效日期
        /// </summary>
        public string CloudValidDate { get; set; }
        /// <summary>
        /// 专属销售客服
        /// </summary>
        public string ExclusiveKfCode { get; set; }
        /// <summary>
        /// 是否是体验单位租户
        /// </summary>
        public bool IsBeta { get; set; }
        /// <summary>
        /// 操作员的状态
        /// </summary>
        public ClientOperatorAbnormal AbnormalType { get; set; }
        /// <summary>
        /// 授权加盟店增加商品价格类型
        /// </summary>
        public string IsFranchiseeAddItems { get; set; }

        /// <summary>
        /// 掌柜宝客户端是否已经绑定
        /// </summary>
        public bool IsJoinTenant { get; set; }

        /// <summary>
        /// 客户端POS状态
        /// </summary>
        public long PosStatus { get; set; }
        /// <summary>
        /// 掌柜宝ClientID
        /// </summary>
        public long PosClientId { get; set; }

        /// <summary>
        /// 客户端权限集合 android 使用 新
        /// </summary>
        public string[] FunctionGrants { get; set; }  

        /// <summary>
        /// 服务顾问姓名
        /// </summary>
        public string AgentName { get; set; }
        /// <summary>
        /// 服务顾问手机号码
        /// </summary>
        public string AgentPhone { get; set; }

        /// <summary>
        /// 是否开启银联
        /// </summary>
        public int UnionPayStatus { get; set; }

        /// <summary>
        /// 银联合同到期日期
        /// </summary>
        public string UnionPayEndDate { get; set; }
    }
}
