/*
 * Holds the settings for automatic item codes: whether weighed items get codes, code length,
 * prefix type and prefix, step, first-level category count and last category code. The constructor
 * gives most of these defaults. ItemAutoCodex is a read-only label that does not depend on the
 * other settings.
 */
namespace MellaFen.WebApi.Client.Common.Models
{
    public class SettingItemViewModel 
    {
        /// <summary>
        /// 是否称重条码
        /// </summary>
        public bool IsWeighingItemAutoCode
        {
            get;
            set;
        }

        /// <summary>
        /// 商品编码长度
        /// </summary>
        public int ItemAutoCodeLength
        {
            get;
            set;
        }

        /// <summary>
        /// 商品自动条码前缀类型
        /// </summary>
        public int ItemAutoCodePrefixType
        {
            get;
            set;
        }

        /// <summary>
        /// 商品自动编码前缀（4位）
        /// </summary>
        public string ItemAutoCodePrefix
        {
            get;
            set;
        }

        /// <summary>
        /// 前缀 + 顺序号
        /// </summary>
        public string ItemAutoCodex
        {
            get
            {
                // Returns the same constant label string on every call. It has no setter, so it
                // cannot be assigned.
                return "前缀 + 顺序号";
            }
        }
        /// <summary>
        /// 一级商品自动分类数
        /// </summary>
        public int FirstLevelItemCategoryCount { get; set; }

        /// <summary>
        /// 最后品类选择（80%）
        /// </summary>
        public string LastItemCategoryCode { get; set; }

        /// <summary>
        /// 商品编码步长
        /// </summary>
        public int ItemAutoCodeStep { get; set; }

        /// <summary>
        /// Sets prefix type 0, prefix "610", step 1, length 13 and weighing off.
        /// FirstLevelItemCategoryCount and LastItemCategoryCode are not set here, so they start as
        /// 0 and null.
        /// </summary>
        public SettingItemViewModel()
        {
            ItemAutoCodePrefixType = 0;
            ItemAutoCodePrefix = "610";
            ItemAutoCodeStep = 1;
            ItemAutoCodeLength = 13;
            IsWeighingItemAutoCode = false;
        }
    }
}
