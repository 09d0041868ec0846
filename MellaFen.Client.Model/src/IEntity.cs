namespace MellaFen.Client.Model
{
    /// <summary>
    /// 实体接口
    /// </summary>
    public interface IEntity
    {
        /// <summary>
        /// The key is typed as object, so implementers may return any id type. Callers must compare
        /// keys with Equals, not ==.
        /// </summary>
        object Key { get; }
    }
}
