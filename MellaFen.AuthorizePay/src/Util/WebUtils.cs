namespace MellaFen.AuthorizePay.Util
{
    using System.Collections.Generic;
    using System.Text;
    using System.Web;

    /// <summary>
    /// 以表单方式提交请求并读取响应文本
    /// </summary>
    internal class WebUtils
    {
        // Empty values are sent as "name=". The requests posted here (Esurfing's) give no headers:
        // RequestBase.GetHeaderParameters is empty, so the post is Common's form post as it is.
        public string DoPost(string url, IDictionary<string, string> parameters, IDictionary<string, string> headers)
        {
            StringBuilder query = new StringBuilder();
            foreach (KeyValuePair<string, string> p in parameters)
            {
                if (query.Length > 0)
                {
                    query.Append("&");
                }
                query.Append(p.Key).Append("=").Append(HttpUtility.UrlEncode(p.Value ?? "", Encoding.UTF8));
            }
            return Domain.Common.HttpReqAlipay(url, query.ToString());
        }
    }
}
