namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 设备
    /// </summary>
    public class PosClients
    {
    }
}
