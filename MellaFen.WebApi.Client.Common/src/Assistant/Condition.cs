namespace MellaFen.WebApi.Client.Common.Assistant
{
    /// <summary>
    /// 报表条件
    /// </summary>
    public class Condition
    {
    }
}
