using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 会员数量列表展示
    /// </summary>
    [DataContract]
    public class ColumnsOfMemberTotal
    {
        /// <summary>
        /// 日期标识(2015-01-01;2015年1月)
        /// </summary>
        [DataMember]
        public string DateFlag { get; set; }
        /// <summary>
        /// 会员总数量
        /// </summary>
        [DataMember]
        public int TotalCount { get; set; }
        /// <summary>
        /// 新增会员数量
        /// </summary>
        [DataMember]
        public int AddCount { get; set; }
    }
}
