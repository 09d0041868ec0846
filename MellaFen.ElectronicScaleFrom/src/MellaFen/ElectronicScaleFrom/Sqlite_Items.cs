/*
 * Builds and runs SQLite queries on the local item tables for one tenant. The lookup methods
 * return product rows as DataTables with a shared set of columns: item_no, item_name, short_name,
 * sale_price, weighing, unit, usedate and ProductionDate. The class also writes and deletes the
 * per-branch item list in ItemBranch. Each lookup assembles its SELECT in a StringBuilder. When
 * GParam.IsSpecial is set, it adds a LEFT JOIN to the promotions active right now, so name and
 * price can show a special price. Tenant and branch come from GParam, not from arguments, and all
 * SQL goes through one SqliteHelper instance.
 */
namespace MellaFen.ElectronicScaleFrom
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;
    using System.Text;

    public class Sqlite_Items
    {
        /// <summary>
        /// This one helper runs every query and write in this class.
        /// </summary>
        private SqliteHelper _helper = new SqliteHelper();

        /// <summary>
        /// Searches items with a LIKE pattern that may carry a first-character index after a '|',
        /// as in "%milk%|M". The pattern is used exactly as given, so the caller must supply its
        /// own wildcards. An empty or blank filter becomes "%", which matches every non-'P' item of
        /// the tenant.
        /// </summary>
        public DataTable GetItemDataTable(string strfilter)
        {
            StringBuilder strSql = new StringBuilder();
            strfilter = string.IsNullOrEmpty(strfilter.Trim()) ? "%" : strfilter.Trim();
            // GetWordIndex rewrites strfilter in place. "%milk%|M" leaves "%milk%" here and
            // returns "M". With no '|', the filter is unchanged and the index is "".
            string strWordIndex = GetWordIndex(ref strfilter);
            // The time is read once, so the date, time and weekday formatted into the promotion
            // join all describe the same instant.
            DateTime DTNOW = DateTime.Now;
            // With IsSpecial on, name and short name get a '[特]' suffix only when an active
            // special price exists and the item allows promotions. In that same case sale_price
            // takes the special price, multiplied by 1.00 so it becomes a real number, and
            // otherwise falls back to SalePrice. With IsSpecial off, the plain columns are
            // selected.
            strSql.Append("SELECT a.Code AS item_no, " + (GParam.IsSpecial ? "a.Name || (case when e.SpecialPrice is null or a.AllowPromotion = 0 then '' else '[特]' end)" : "a.Name") + " AS item_name, " + (GParam.IsSpecial ? "a.ShortName || (case when e.SpecialPrice is null or a.AllowPromotion = 0 then '' else '[特]' end)" : "a.ShortName") + " AS short_name, " + (GParam.IsSpecial ? "(case when a.AllowPromotion = 1 then IFNULL(e.SpecialPrice, a.SalePrice)*1.00 else a.SalePrice end)" : "a.SalePrice") + " AS sale_price");
            // MeasureFlag 'S' and 'Z' map to two text labels; any other flag gives NULL in
            // weighing.
            strSql.Append(", CASE a.MeasureFlag WHEN 'S' THEN '计数' WHEN 'Z' THEN '计重' END AS weighing");
            strSql.Append(", a.UnitName as unit, a.ValidityDays as usedate, d.name as CategoryName, a.ProductionDate as ProductionDate FROM Items a");
            strSql.Append(" LEFT JOIN (SELECT ItemId FROM ItemMultcodes b LIMIT 1) b ON a.Id = b.ItemId");
            strSql.Append(" LEFT JOIN Brands c ON a.BrandId = c.Id");
            strSql.Append(" LEFT JOIN Categories d ON a.Categoryid = d.id");
            if (GParam.IsSpecial)
            {
                // Joins at most one special price per item (GROUP BY ItemId), taken from
                // promotions of mode 20 for member category -1. A promotion qualifies when its
                // date range holds today, its time range holds the current HHmm, and its Week mask
                // includes today. The weekday bit is 1 << DayOfWeek, so Sunday gives 1, Monday 2
                // and Saturday 64. The time is HHmm parsed as a number, so 09:05 is formatted in
                // as '905'.
                strSql.Append(string.Format(" LEFT JOIN ( SELECT ItemId, SpecialPrice " +
                                            "                                            FROM PromotionWorkings " +
                                            "                                            WHERE TenantId = @TenantId " +
                                            "                                            AND ModeType = 20 " +
                                            "                                            AND MemberCategoryId = - 1 " +
                                            "                                            AND (date('{0}') between BeginDate and EndDate)" +
                                            "                                            AND ('{1}' between BeginTime and EndTime)" +
                                            "                                            AND (({2} & [Week]) != 0)" +
                                            "                                            GROUP BY ItemId ) e " +
                                            "                                ON a.Id = e.ItemId ", DTNOW.ToString("yyyy-MM-dd"), Convert.ToInt16(DTNOW.ToString("HHmm")), (int)(1 << ((int)DTNOW.DayOfWeek))));
            }
            // Items with MeasureFlag 'P' are left out of this search.
            strSql.Append( " WHERE a.TenantId = @TenantId AND a.MeasureFlag <> 'P'");
            strSql.Append("AND ("); 
            // CategoryName is the select alias of d.name; SQLite resolves select aliases in WHERE,
            // so the category name is searched as well.
            strSql.Append(" (a.Code LIKE @strfilter OR a.Name LIKE @strfilter OR a.Mnemonic LIKE @strfilter OR CategoryName LIKE @strfilter) "); //商品编码/名称/助记码
            // Also matches any of the item's extra barcodes in ItemMultcodes. The correlated
            // EXISTS means an item with several matching codes still appears only once.
            strSql.Append(" OR EXISTS (SELECT 1 FROM ItemMultcodes b WHERE b.ItemId = a.Id AND b.Code LIKE @strfilter)"); //多条码
            strSql.Append(")");                                                                                                 
            
            DataTable dt = new DataTable();
            // The FirstWord condition and the @wordIndex parameter are added together only when an
            // index was given, so the parameters always match the placeholders in the SQL.
            if (strWordIndex.Length > 0)
            {
                strSql.Append(" AND a.FirstWord = @wordIndex");
                SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@TenantId", GParam.TenantId),
                    new SQLiteParameter("@strfilter", strfilter),
                    new SQLiteParameter("@wordIndex", strWordIndex) };
                dt = _helper.GetData(strSql.ToString(), parameters);
            }
            else
            {
                SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@TenantId", GParam.TenantId),
                    new SQLiteParameter("@strfilter", strfilter)};
                dt = _helper.GetData(strSql.ToString(), parameters);
            }
            return dt;
        }

        //将模糊搜索代码分开到
        private string GetWordIndex(ref string str)
        {
            // Splits on '|'. The text before the first '|' stays in str and the second segment is
            // returned; any later segments are dropped, so "a|b|c" leaves "a" and returns "b".
            // Without a '|', str is untouched and "" is returned.
            if (string.IsNullOrEmpty(str)) return "";
            string result = "";
            if (str.IndexOf('|') >= 0)
            {
                string[] strArray = str.Split(new char[] { '|' });
                if (strArray.Length > 1)
                {
                    result = strArray[1];
                }
                str = strArray[0];
            }
            return result;
        }

        /// <summary>
        /// Lists the tenant's categories ordered by Code. Id is the value that Items.CategoryId
        /// refers to, as the join in GetItemDataTable shows.
        /// </summary>
        public DataTable GetCategories()
        {
            string strSql = "SELECT Id, Code, Name FROM Categories WHERE TenantId = @TenantId ORDER BY Code ASC";
            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@TenantId", GParam.TenantId)};
            return _helper.GetData(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Returns the same item columns as the search, for items whose CategoryId equals the
        /// trimmed argument. The value is compared with the category Id, not a category code. The
        /// promotion join is aliased b here.
        /// </summary>
        public DataTable GetCategorieItems(string categoryCode)
        {
            StringBuilder strSql = new StringBuilder();
            // The time is captured once per call so the promotion date, time and weekday agree, as
            // in GetItemDataTable.
            DateTime DTNOW = DateTime.Now;
            strSql.Append("SELECT a.Code AS item_no, " + (GParam.IsSpecial ? "a.Name || (case when b.SpecialPrice is null or a.AllowPromotion = 0 then '' else '[特]' end)" : "a.Name") + " AS item_name, " + (GParam.IsSpecial ? "a.ShortName || (case when b.SpecialPrice is null or a.AllowPromotion = 0 then '' else '[特]' end)" : "a.ShortName") + " AS short_name, " + (GParam.IsSpecial ? "(case when a.AllowPromotion = 1 then IFNULL(b.SpecialPrice, a.SalePrice)*1.00 else a.SalePrice end)" : "a.SalePrice") + " AS sale_price");
            strSql.Append(", CASE a.MeasureFlag WHEN 'S' THEN '计数' WHEN 'Z' THEN '计重' END AS weighing");
            strSql.Append(", a.UnitName AS unit, a.ValidityDays AS usedate,a.ProductionDate as ProductionDate FROM Items a");
            if (GParam.IsSpecial)
            {
                strSql.Append(string.Format(" LEFT JOIN ( SELECT ItemId, SpecialPrice " +
                                            "                                            FROM PromotionWorkings " +
                                            "                                            WHERE TenantId = @TenantId " +
                                            "                                            AND ModeType = 20 " +
                                            "                                            AND MemberCategoryId = - 1 " +
                                            "                                            AND (date('{0}') between BeginDate and EndDate)" +
                                            "                                            AND ('{1}' between BeginTime and EndTime)" +
                                            "                                            AND (({2} & [Week]) != 0)" +
                                            "                                            GROUP BY ItemId ) b " +
                                            "                                ON a.Id = b.ItemId ", DTNOW.ToString("yyyy-MM-dd"), Convert.ToInt16(DTNOW.ToString("HHmm")), (int)(1 << ((int)DTNOW.DayOfWeek))));
            }
            // Items flagged 'P' are excluded here too, and the tenant filter applies to the items
            // as well as to the promotions.
            strSql.Append(" WHERE a.CategoryId = @CategoryCode AND a.TenantId = @TenantId AND a.MeasureFlag <> 'P'");
            categoryCode = categoryCode.Trim();
            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@TenantId", GParam.TenantId), new SQLiteParameter("@CategoryCode", categoryCode) };
            return _helper.GetData(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Lists the tenant's brands ordered by Code. Id is the value Items.BrandId refers to,
        /// which is what GetBrandItems matches against.
        /// </summary>
        public DataTable GetBrands()
        {
            string strSql = "SELECT Id, Code, Name FROM Brands WHERE TenantId = @TenantId ORDER BY Code ASC";
            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@TenantId", GParam.TenantId)};
            return _helper.GetData(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Uses the same columns and promotion handling as GetCategorieItems, filtered on
        /// Items.BrandId equal to the trimmed brandId.
        /// </summary>
        public DataTable GetBrandItems(string brandId)
        {
            StringBuilder strSql = new StringBuilder();
            DateTime DTNOW = DateTime.Now;
            strSql.Append("SELECT a.Code AS item_no, " + (GParam.IsSpecial ? "a.Name || (case when b.SpecialPrice is null or a.AllowPromotion = 0 then '' else '[特]' end)" : "a.Name") + " AS item_name, " + (GParam.IsSpecial ? "a.ShortName || (case when b.SpecialPrice is null or a.AllowPromotion = 0 then '' else '[特]' end)" : "a.ShortName") + " AS short_name, " + (GParam.IsSpecial ? "(case when a.AllowPromotion = 1 then IFNULL(b.SpecialPrice, a.SalePrice)*1.00 else a.SalePrice end)" : "a.SalePrice") + " AS sale_price");
            strSql.Append(", CASE a.MeasureFlag WHEN 'S' THEN '计数' WHEN 'Z' THEN '计重' END AS weighing");
            strSql.Append(", a.UnitName AS unit, a.ValidityDays AS usedate,a.ProductionDate as ProductionDate FROM Items a");
            if (GParam.IsSpecial)
            {
                strSql.Append(string.Format(" LEFT JOIN ( SELECT ItemId, SpecialPrice " +
                                            "                                            FROM PromotionWorkings " +
                                            "                                            WHERE TenantId = @TenantId " +
                                            "                                            AND ModeType = 20 " +
                                            "                                            AND MemberCategoryId = - 1 " +
                                            "                                            AND (date('{0}') between BeginDate and EndDate)" +
                                            "                                            AND ('{1}' between BeginTime and EndTime)" +
                                            "                                            AND (({2} & [Week]) != 0)" +
                                            "                                            GROUP BY ItemId ) b " +
                                            "                                ON a.Id = b.ItemId ", DTNOW.ToString("yyyy-MM-dd"), Convert.ToInt16(DTNOW.ToString("HHmm")), (int)(1 << ((int)DTNOW.DayOfWeek))));
            }
            strSql.Append(" WHERE a.BrandId = @BrandId AND a.TenantId = @TenantId AND a.MeasureFlag <> 'P'");
            brandId = brandId.Trim();
            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@TenantId", GParam.TenantId), new SQLiteParameter("@BrandId", brandId) };
            return _helper.GetData(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Reads the items saved in ItemBranch for the current branch, joined to Items by item
        /// code, and adds ItemBranch's flow and partno to the usual columns. The branch number
        /// comes from GParam.BrandId. An empty partNo leaves out the part filter and returns every
        /// saved row of the branch.
        /// </summary>
        public DataTable GetSavaItems(string partNo)
        {
            StringBuilder strSql = new StringBuilder();
            DateTime DTNOW = DateTime.Now;
            strSql.Append("SELECT flow, partno, item_no, " + (GParam.IsSpecial ? "b.Name || (case when c.SpecialPrice is null or b.AllowPromotion = 0 then '' else '[特]' end)" : "b.Name") + " as item_name, " + (GParam.IsSpecial ? "b.ShortName || (case when c.SpecialPrice is null or b.AllowPromotion = 0 then '' else '[特]' end)" : "b.ShortName") + " as short_name, " + (GParam.IsSpecial ? "(case when b.AllowPromotion = 1 then IFNULL(c.SpecialPrice, b.SalePrice)*1.00 else b.SalePrice end)" : "b.SalePrice") + " as sale_price, b.UnitName AS unit");
            strSql.Append(", CASE b.MeasureFlag WHEN 'S' THEN '计数' WHEN 'Z' THEN '计重' END AS weighing, b.ValidityDays AS usedate,b.ProductionDate as ProductionDate");
            strSql.Append(" FROM ItemBranch a");
            // The inner join drops ItemBranch rows whose item_no matches no item code. Unlike the
            // other lookups, 'P' items are not excluded here.
            strSql.Append(" INNER JOIN Items b ON b.Code = a.item_no");
            if (GParam.IsSpecial)
            {
                strSql.Append(string.Format(" LEFT JOIN ( SELECT ItemId, SpecialPrice " +
                                            "                                            FROM PromotionWorkings " +
                                            "                                            WHERE TenantId = @TenantId " +
                                            "                                            AND ModeType = 20 " +
                                            "                                            AND MemberCategoryId = - 1 " +
                                            "                                            AND (date('{0}') between BeginDate and EndDate)" +
                                            "                                            AND ('{1}' between BeginTime and EndTime)" +
                                            "                                            AND (({2} & [Week]) != 0)" +
                                            "                                            GROUP BY ItemId ) c" +
                                            "                                ON b.Id = c.ItemId ", DTNOW.ToString("yyyy-MM-dd"), Convert.ToInt16(DTNOW.ToString("HHmm")), (int)(1 << ((int)DTNOW.DayOfWeek))));
            }
            // Only the item side is filtered by tenant; ItemBranch rows are selected by branch
            // number alone.
            strSql.Append(" WHERE b.TenantId = @TenantId AND a.branch_no = @Branch");
            if (!string.IsNullOrEmpty(partNo))
                strSql.Append(" AND a.partno = @PartNo");
            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@TenantId", GParam.TenantId), new SQLiteParameter("@Branch", GParam.BrandId), new SQLiteParameter("@PartNo", partNo.Trim()) };
            return _helper.GetData(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Deletes the branch's saved rows for one part number. It returns true only if at least
        /// one row was removed, so an unknown part gives false.
        /// </summary>
        public bool DelItems(string partno)
        {
            string strSql = "DELETE FROM ItemBranch WHERE branch_no = @BrantId AND partno = @PartNo";
            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@BrantId", GParam.BrandId), new SQLiteParameter("@PartNo", partno.Trim()) };
            return _helper.ExecuteSql(strSql, parameters) > 0;
        }

        /// <summary>
        /// Inserts each model as an ItemBranch row for the current branch, inside the transaction
        /// that WithSqliteTrans provides. The same SQL text is reused with fresh parameters for
        /// each row. The branch comes from GParam.BrandId, not from the model.
        /// </summary>
        public bool SavaItems(List<Items> models)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO ItemBranch (id, flow, branch_no, partno, item_no, weighing)");
            strSql.Append(" VALUES (@Id, @Flow, @Branch_No, @PartNo, @Item_No, @Weighing)");
            _helper.WithSqliteTrans(trans =>
            {
                foreach (var model in models)
                {
                    SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@Id", model.ID), 
                    new SQLiteParameter("@Flow", model.Flow),
                    new SQLiteParameter("@Branch_No", GParam.BrandId), 
                    new SQLiteParameter("@PartNo", model.PartNo), 
                    new SQLiteParameter("@Item_No", model.Item_No), 
                    new SQLiteParameter("@Weighing", model.Weighing) };
                    // Passing trans keeps every insert in the same transaction.
                    _helper.ExecuteSql(strSql.ToString(), parameters, trans);
                }
            });
            // Returns true once the helper returns, without checking the insert counts. An empty
            // list inserts nothing and still returns true.
            return true;
        }
    }
}
