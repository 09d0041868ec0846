namespace MellaFen.WebApi.Client.Common.Assistant
{
    /// <summary>
    /// 报表条件值
    /// </summary>
    public class ConditionValue
    {
    }
}
