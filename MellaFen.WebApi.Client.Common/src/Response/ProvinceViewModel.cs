namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 省份
    /// </summary>
    public class ProvinceViewModel
    {
    }
}
