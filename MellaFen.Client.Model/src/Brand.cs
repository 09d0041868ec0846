/*
 * A brand record with its numeric id, code and display name.
 */
namespace MellaFen.Client.Model
{
    /// <summary>
    /// 品牌
    /// </summary>
    public class Brand : BaseEntity
    {
        public long Id { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }
    }
}
