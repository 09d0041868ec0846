namespace MellaFen.WebApi.Client.Common.Request
{ 
    /// <summary>
    /// 通用请求
    /// </summary>
    public class QueryBaseRequest : ApiRequest
    {
        /// <summary>
        /// 过滤条件
        /// 条件方式名=y|条件字段名称,条件值传值格式 [under(in)|and(和)|or(或者) ] [eq(等于)|lt(小于)|gt(大于)|like(模糊匹配)|in(范围包含条件)  [单一值|#num1,num2#(数值)| #'v1','v2'#('字符串')] 
        /// [Name]ReturnMainItems=and|eq|1,[Name]BillNo=and|like|DD03 
        /// </summary> 
        public string Query { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        public int PageIndex { get; set; }
        /// <summary>
        /// 每页条数
        /// </summary>
        public int PageSize { get; set; }
    }
}
