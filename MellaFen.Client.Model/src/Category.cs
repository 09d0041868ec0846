namespace MellaFen.Client.Model
{
    /// <summary>
    /// 商品分类; ParentId 0 is a category with no parent.
    /// </summary>
    public class Category : BaseEntity
    {
        public long Id { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public long ParentId { get; set; }

        public int SortNo { get; set; }

        public byte Status { get; set; }
    }
}
