using System;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// [库]Api接口返回的响应基类
    /// </summary>
    public class ApiResponse
    {
        /// <summary>
        /// Code starts at 1, a general error, so only an explicit 0 from the server means success;
        /// the strings start empty rather than null.
        /// </summary>
        public ApiResponse()
        {
            this.Code = 1;
            this.Message = string.Empty;
            this.ErrorCode = string.Empty;
        }
        /// <summary>
        /// 状态码
        /// 0表示成功
        /// -1：错误
        ///  1：一般错误
        /// .. :各种错误(需要与各个API进行定义)
        /// </summary>
        public int Code { get; set; }
        /// <summary>
        /// 异常消息
        /// </summary>
        public string Message { get; set; }

        /// <summary>错误码</summary>
        public string ErrorCode { get; set; }

        /// <summary>
        /// 报表返回的数据接口  add on 20150309 for 查询型报表
        /// </summary>
        public object Data { get; set; } 

        /// <summary>
        /// 接口修改时间,格式 yyyy-MM-dd hh:mm:ss
        /// </summary>
        public DateTime ModifyTime { get; set; }
    }
}
