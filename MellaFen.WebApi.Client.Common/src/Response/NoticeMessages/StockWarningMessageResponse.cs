using MellaFen.WebApi.Client.Common.Models.NoticeMessages;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.NoticeMessages
{
    /// <summary>
    /// 库存预警响应正文
    /// </summary>
    public class StockWarningMessageResponse : ApiResponse
    {

        /// <summary>
        /// 消息
        /// </summary>
        public List<StockWarningMessageDto> Messages { get; set; }


    }
}
