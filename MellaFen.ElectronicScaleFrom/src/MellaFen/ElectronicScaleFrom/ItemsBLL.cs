using System.Collections.Generic;
using System.Data;
namespace MellaFen.ElectronicScaleFrom
{
    /// <summary>
    /// <para>创建日期：2020年-7月-7日</para> 
    /// <para>功能描述：项目DL方法</para>
    /// <para>完整路径：EVMETORTools/MellaFen.ElectronicScaleForm/EVMETOR.ElectronicScaleForm/BLL/ItemsBLL.cs</para>
    /// </summary>
    public class ItemsBLL
    {
        /// <summary>
        /// Every method forwards its argument unchanged to this one Sqlite_Items instance. No
        /// checks, trimming or caching happen here, so null and empty input reach the data layer as
        /// given.
        /// </summary>
        Sqlite_Items _itemsDAL = new Sqlite_Items();
        /// <summary>
        /// <para>创建日期：2021年-3月-18日</para>
        /// <para>功能描述：根据过滤条件获取商品数据</para> 
        /// </summary>
        /// <param name="strfilter">按照id、状态、商品号、条码、助记码、商品名、规格、品牌、分类、单位、价格查询</param>
        /// <returns></returns>
        public DataTable GetItemDataTable(string strfilter)
        {
            // strfilter is passed through as is; Sqlite_Items decides what it may contain.
            return _itemsDAL.GetItemDataTable(strfilter);
        }
        /// <summary>
        /// <para>创建日期：2021年-3月-18日</para>
        /// <para>功能描述：获取所有的分类表</para> 
        /// </summary>
        /// <returns></returns>
        public DataTable GetCategories()
        {
            return _itemsDAL.GetCategories();
        }
        /// <summary>
        /// <para>创建日期：2021年-3月-18日</para>
        /// <para>功能描述：获取某个分类下的所有商品</para> 
        /// </summary>
        /// <param name="categoryCode"></param>
        /// <returns></returns>
        public DataTable GetCategorieItems(string categoryCode)
        {
            return _itemsDAL.GetCategorieItems(categoryCode);
        }
        /// <summary>
        /// <para>创建日期：2021年-3月-18日</para>
        /// <para>功能描述：获取所有的品牌表</para> 
        /// </summary>
        /// <returns></returns>
        public DataTable GetBrands()
        {
            return _itemsDAL.GetBrands();
        }
        /// <summary>
        /// <para>创建日期：2021年-3月-18日</para>
        /// <para>功能描述：通过品牌id获取某个商品</para> 
        /// </summary>
        /// <param name="brandId"></param>
        /// <returns></returns>
        public DataTable GetBrandItems(string brandId)
        {
            return _itemsDAL.GetBrandItems(brandId);
        }
        /// <summary>
        /// <para>创建日期：2021年-3月-18日</para>
        /// <para>功能描述：按照商品号获取商品</para> 
        /// </summary>
        /// <param name="partNo"></param>
        /// <returns></returns>
        public DataTable GetSavaItems(string partNo)
        {
            return _itemsDAL.GetSavaItems(partNo);
        }
        /// <summary>
        /// <para>创建日期：2021年-3月-18日</para>
        /// <para>功能描述：保存商品</para> 
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public bool SavaItems(List<Items> models)
        {
            // The whole list is handed over in one call, and the result comes straight from
            // Sqlite_Items.
            return _itemsDAL.SavaItems(models);
        }
        /// <summary>
        /// <para>创建日期：2021年-3月-18日</para>
        /// <para>功能描述：删除商品</para> 
        /// </summary>
        /// <param name="partno"></param>
        /// <returns></returns>
        public bool DelItems(string partno)
        {
            // The part number is passed through without checks.
            return _itemsDAL.DelItems(partno);
        }
    }
}
