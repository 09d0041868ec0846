namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 设备账户
    /// </summary>
    public class PosAccont
    {
    }
}
