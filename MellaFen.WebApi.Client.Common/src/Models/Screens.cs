namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 副屏
    /// </summary>
    public class Screens
    {
    }
}
