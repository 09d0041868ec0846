/*
 * Describes one log record (client IP, tenant, branch, operator, GUID, use and creation time) sent
 * to the loger/RabbitMQLogs route.
 */
using System;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 消息队列日志请求
    /// </summary>
    public class RabbitMQLogsRequest : ApiRequest
    {
        public string ClientIP { get; set; }

        public long TenantID { get; set; }

        public long BranchID { get; set; }

        public long OperatorID { get; set; }

        public string GUID { get; set; }

        public string Use { get; set; }

        /// <summary>
        /// A DateTime left unset holds DateTime.MinValue.
        /// </summary>
        public DateTime CreateDate { get; set; }

        public override string GetApiName()
        {
            return "loger/RabbitMQLogs";
        }
    }
}
