/*
 * Plain category record; ParentId holds another category's Id, so a flat list can express nesting.
 */
namespace MellaFen.Client.Model
{
    public class CategoryCustomModel
    {
        public int Id { get; set; }

        public int SortNo { get; set; }

        public bool IsEnable { get; set; }

        public string CategoryName { get; set; }

        public string Code { get; set; }

        public int ParentId { get; set; }
    }
}
