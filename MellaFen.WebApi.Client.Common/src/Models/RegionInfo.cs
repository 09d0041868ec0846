using Newtonsoft.Json;
namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Administrative region. Id is a string code while ParentId is a long, so matching a child to
    /// its parent needs a conversion.
    /// </summary>
    public class RegionInfo
    {
        /// <summary>
        /// 行政代码
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 类别
        /// 1: 省级
        /// 2: 市级
        /// 3: 区级
        /// 4: 城镇
        /// 5: 城市营业区或乡
        /// 6: 村
        /// </summary>
        public short Flag { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 父Id
        /// </summary>
        public long ParentId { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public decimal? RowNo { get; set; }
        /// <summary>
        /// 代码
        /// </summary>
        public string Code { get; set; }

    }
}
