using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// Category tree sent as a flat list. ParentId links each child to its parent.
    /// </summary>
    public class TDCategoryResponse : ApiResponse
    {
        public List<CategoryModel> CategoryList { get; set; }
    }

    /// <summary>
    /// One node of the category tree.
    /// </summary>
    public class CategoryModel
    {
        /// <summary>
        /// 品类ID
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 父ID
        /// </summary>
        public long? ParentId { get; set; }

        /// <summary>
        /// 是否叶子
        /// </summary>
        public string IsLeaf { get; set; }
    }
}
