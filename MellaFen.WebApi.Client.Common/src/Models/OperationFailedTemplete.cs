/*
 * Holds four TempleteItemData values, keyword1 to keyword4, which fill the slots of an
 * operation-failed message template.
 */
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models
{
    public class OperationFailedTemplete
    {
        /// <summary>
        /// 业务类型
        /// </summary>
        public TempleteItemData keyword1 { get; set; }
        /// <summary>
        /// 异常类型
        /// </summary>
        public TempleteItemData keyword2 { get; set; }
        public TempleteItemData keyword3 { get; set; }
        public TempleteItemData keyword4 { get; set; }
    }
}
