/*
 * Holds a message to be sent to the cloud. The default constructor marks an entry as normal, and
 * the exception constructor fills an error entry from an exception and an operation name.
 */
using System;
using System.Reflection;
using MellaFen.WebApi.Client.Common;

namespace MellaFen.Client.Model
{
    /// <summary>
    /// 上传云端的消息内容
    /// </summary>
    public class SendCloudViewModel
    {
        public SendCloudViewModel()
        {
            Level = "A";
        }

        /// <summary>
        /// ex must not be null. The message and target come from the inner exception when there is
        /// one, looking one level deep only, while the stack trace stays the outer exception's.
        /// FormInfo ends up as the declaring type's name, or empty when there is no TargetSite, and
        /// in that case ErrorTarget and MethodInfo stay null. CustomerDescription is null when
        /// operName is null or empty.
        /// </summary>
        public SendCloudViewModel(Exception ex, string operName, PosSendCloudTag? tag)
        {
            Tag = tag;
            Level = "B";
            var error = ex.InnerException ?? ex; 
            ErrorMessage = $"{operName}异常 - \r\n\t{(ex.InnerException != null ? "子" : "")}异常信息：{error.Message}\r\n\t错误堆栈：{ex.StackTrace}";
            FormInfo = error.TargetSite != null ? error.TargetSite.ToString() : string.Empty;
            if (error.TargetSite != null)
            {
                ErrorTarget = error.TargetSite.ToString();
                FormInfo = error.TargetSite.DeclaringType?.Name;
            }
            MethodInfo = ErrorTarget;
            CustomerDescription = !string.IsNullOrEmpty(operName) ? operName + "发生异常" : null;
            OperName = operName;
            
        }

        /// <summary>
        /// 类型，代表不同存储方式
        /// </summary>
        public PosSendCloudTag? Tag { get; set; }

        /// <summary>
        /// 主信息
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// 窗体信息
        /// </summary>
        public string FormInfo { get; set; }

        /// <summary>
        /// 方法信息
        /// </summary>
        public string MethodInfo { get; set; }

        /// <summary>
        /// 窗体、类名等内容
        /// </summary>
        public string ErrorTarget { get; set; }

        /// <summary>
        /// 错误描述
        /// </summary>
        public string CustomerDescription { get; set; }

        /// <summary>
        /// 等级，A正常B异常
        /// </summary>
        public string Level { get; set; }

        /// <summary>
        /// 操作名
        /// </summary>
        public string OperName { get; set; }
        
    }
}
