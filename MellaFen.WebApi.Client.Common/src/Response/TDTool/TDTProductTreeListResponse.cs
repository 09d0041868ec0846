using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    /// <summary>
    /// 获得品类分类树形列表
    /// </summary>
    public class TDTProductTreeListResponse:ApiResponse
    {
        /// <summary>
        /// 查询结果
        /// </summary>
        public List<CategoryTree> CategoryList { get; set; }

        /// <summary>
        /// 查询结果
        /// </summary>
        public List<BrandTree> BrandList { get; set; }
    }

    /// <summary>
    /// 商品分类树形结构(一级分类) 
    /// </summary>
    public class CategoryTree : CategoryTreeModel
    {
        /// <summary>
        /// 商品分类树形结构(二级分类)
        /// </summary>
        public List<CategoryTreeModel> SecCategoryList { get; set; }
    }

    /// <summary>
    /// 商品分类树形结构
    /// </summary>
    public class CategoryTreeModel
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 商品分类编码
        /// </summary> 
        public string Code { get; set; }

        /// <summary>
        /// 商品分类名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 父级分类ID
        /// </summary>
        public long? ParentId { get; set; }

        /// <summary>
        /// 是否叶子节点(1:是 0:不是)
        /// </summary>
        public string IsLeaf { get; set; }
    }

    /// <summary>
    /// 商品子分类树形结构
    /// </summary>
    public class BrandTree
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 商品子分类编码
        /// </summary> 
        public string Code { get; set; }

        /// <summary>
        /// 商品子分类名称
        /// </summary>
        public string Name { get; set; }
    }
}
