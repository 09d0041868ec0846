/*
 * Supplies the Id property that query parameter subclasses inherit.
 */
namespace MellaFen.Client.Model
{
    /// <summary>
    /// 查询参数基类
    /// </summary>
    public class QueryModelBase
    {
        public long Id { get; set; }
    }
}
