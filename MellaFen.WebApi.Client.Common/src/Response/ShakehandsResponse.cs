using System;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 客户端注册信息响应类
    /// 如果是新建租户和新建门店,登录时调用,如果是添加门店和收银机,终端调用
    /// </summary>
    public class ShakehandsResponse : ApiResponse
    {
        /// <summary>
        /// IsBindAccountExists starts true, so a reply that leaves it out reads as already bound.
        /// </summary>
        public ShakehandsResponse()
            : base()
        {
            // base() also sets Code to 1 before this line.
            IsBindAccountExists = true;  
        }

        /// <summary>
        /// 服务器时间
        /// </summary>
        public string Shakehands { get; set; }

        /// <summary>
        /// 用于跨租户查询拆分后数据库操作；使用方法与租户HostName一样；
        /// </summary>
        public string HostName { get; set; }

        /// <summary>
        /// 租户地址
        /// </summary>
        public string LoginHostName { get; set; }

        /// <summary>
        /// 推送
        /// </summary>
        public string RabbitPushServer { get; set; }

        /// <summary>
        /// 以十六进制的16位数据,表示一个对象,内容:
        /// 高32位为,从1开始递增的对象ID
        /// 低32位表示负载分配号
        /// </summary>
        public string HexOperatorId { get; set; }
        /// <summary>
        /// 是否需要进行用户的可用性验证
        /// 联动登录和租户激活以后要进行用户可用性验证
        /// </summary>
        public bool IsNeedActivated { get; set; }

        /// <summary>
        /// 是否已绑定
        /// </summary>
        public bool IsBindAccountExists { get; set; }

        /// <summary>
        /// 用户协议Url
        /// </summary>
        public string AgreementUrl { get; set; }
        /// <summary>
        /// 注册类型
        /// 1:PC在线免费版,
        /// 5：PC离线/在线付费版
        /// </summary>
        public Int16? RegisterType { get; set; }

        /// <summary>
        /// 注册时间（用于客服帐套6个月过期的判断）
        /// </summary>
        public string RegisterDate { get; set; }

        /// <summary>
        /// 公安验证结果
        /// </summary>
        public string CheckTdResult { get; set; }

        /// <summary>
        /// CDR校验结果
        /// </summary>
        public string CustomerCodeValue { get; set; }

        /// <summary>
        /// 服务顾问姓名
        /// </summary>
        public string AgentName { get; set; }
        /// <summary>
        /// 服务顾问手机号码
        /// </summary>
        public string AgentPhone { get; set; }

        /// <summary>
        /// 对应企业管理员1 手机号码（接受Sys类型的推送）
        /// </summary>
        public string CompanyPhone { get; set; }
        /// <summary>
        /// 对应企业管理员1 座机号码（接受Sys类型的推送）
        /// </summary>
        public string CompanyTel { get; set; }
    }
}
