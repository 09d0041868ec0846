namespace MellaFen.AuthorizePay.Util
{
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Web;

    /// <summary>
    /// 以表单方式提交请求并读取响应文本
    /// </summary>
    internal class WebUtils
    {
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
            byte[] postData = Encoding.UTF8.GetBytes(query.ToString());
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.KeepAlive = false;
            request.Timeout = request.ReadWriteTimeout = Domain.Common.httpTimeOut * 1000;
            request.ContentType = "application/x-www-form-urlencoded;charset=utf-8";
            if (headers != null)
            {
                foreach (KeyValuePair<string, string> h in headers)
                {
                    request.Headers[h.Key] = h.Value;
                }
            }
            request.ContentLength = postData.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(postData, 0, postData.Length);
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
