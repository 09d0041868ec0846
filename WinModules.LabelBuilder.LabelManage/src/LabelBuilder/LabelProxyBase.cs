using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Labels.AppBuilder.Model;
using Microsoft.Common;
using Microsoft.WinControls.AppFace.Environment;
using Microsoft.WinControls.Designers.CacheDao.Label;
using Newtonsoft.Json;

namespace WinModules.LabelBuilder.AppFace.Child.CollectItem
{
    /// <summary>
    /// 标签构建器的模板代理：本地模板库和门店的云端模板
    /// </summary>
    public class LabelProxyBase
    {
        /// <summary>
        /// 标签云地址（宿主按配置设置）；为空时没有云端模板
        /// </summary>
        public string CloudUrl { get; set; }

        /// <summary>
        /// 查询本地模板库
        /// </summary>
        public virtual SQLResult<List<LabelData>> Select(LabelQuery _query)
        {
            return new LabelDao().Select(_query);
        }

        /// <summary>
        /// 向标签云请求登录门店的模板（{TenantId, BranchId}），应答的list中每项的Content为模板内容；
        /// 未设置地址时返回null
        /// </summary>
        public virtual object GetLabelDataFromCloud()
        {
            if (string.IsNullOrEmpty(CloudUrl))
            {
                return null;
            }
            string body = JsonConvert.SerializeObject(new { AppCache.LoginData.TenantId, AppCache.LoginData.BranchId });
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(CloudUrl);
            request.Method = "POST";
            request.ContentType = "application/json";
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            using (Stream s = request.GetRequestStream())
            {
                s.Write(bytes, 0, bytes.Length);
            }
            string text;
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                text = reader.ReadToEnd();
            }

            List<LabelData> list = new List<LabelData>();
            foreach (LabelContent item in JsonConvert.DeserializeObject<LabelModelResponse>(text).list ?? new List<LabelContent>())
            {
                list.Add(new LabelData
                {
                    TenantId = item.TenantId,
                    BranchId = item.BranchId,
                    LabelId = item.LabelId,
                    LabelName = item.LabelName,
                    PaperData = JsonConvert.DeserializeObject<Microsoft.WinControls.Designers.Common.PaperData>(item.Content),
                    CreateTime = item.CreateTime,
                    CreatorId = item.CreatorId,
                    CreatorName = item.CreatorName,
                    UpdateTime = item.UpdateTime,
                    UpdatorId = item.UpdatorId,
                    UpdatorName = item.UpdatorName
                });
            }
            return list;
        }
    }
}
