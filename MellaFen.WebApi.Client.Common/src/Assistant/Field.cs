namespace MellaFen.WebApi.Client.Common.Assistant
{
    /// <summary>
    /// 报表列
    /// </summary>
    public class Field
    {
    }
}
