namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 红包
    /// </summary>
    public class RedEnvelope
    {
    }
}
