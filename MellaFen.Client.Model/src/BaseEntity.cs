namespace MellaFen.Client.Model
{
    /// <summary>
    /// 本地实体基类
    /// </summary>
    public class BaseEntity
    {
    }
}
