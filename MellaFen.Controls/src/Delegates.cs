using System.Collections.Generic;

namespace MellaFen.Controls
{
    /// <summary>
    /// 商品分页查询：从index起取pageCount项；isMultiple为true表示已到最后一页，count为总数
    /// </summary>
    public delegate IList<ItemData> SearchItemDeletage(long categoryId, ref int index, int pageCount, out bool isMultiple, out int count);

    /// <summary>
    /// 类别项点击
    /// </summary>
    public delegate void CategoryItemDelegate(object sender, CategoryItemEventArgs e);
}
