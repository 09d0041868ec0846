using Newtonsoft.Json;

namespace Microsoft.AjaxJsonEx
{
    /// <summary>
    /// JSON序列化（Newtonsoft.Json）
    /// </summary>
    public static class JsonTool
    {
        public static string Serialize(object _obj)
        {
            return JsonConvert.SerializeObject(_obj);
        }
    }
}
