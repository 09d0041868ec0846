/*
 * Reads and writes tenant-scoped key/value settings in the SysParms table. GetSysParm falls back
 * to a caller-supplied default. SetSysParm updates a key if it exists and inserts it otherwise,
 * keyed by GParam.TenantId.
 */
namespace MellaFen.ElectronicScaleFrom
{
    using System;
    using System.Data.SQLite;

    public class Sqlite_SysParms
    {
        private SqliteHelper _helper = new SqliteHelper();

        /// <summary>
        /// Returns defaultValue when no row exists, when the value is NULL, or when it is an empty
        /// string. For example, a stored "" with default "1" gives "1".
        /// </summary>
        public string GetSysParm(string keyid, string defaultValue)
        {
            string result = defaultValue;

            string strSql = "SELECT KeyValue FROM SysParms WHERE TenantId = @TenantId AND KeyId = @KeyId";
            object obj = _helper.GetSingle(strSql, new SQLiteParameter[] { 
                new SQLiteParameter("@TenantId", GParam.TenantId), 
                new SQLiteParameter("@KeyId", keyid) });

            if (obj != null && obj.ToString() != "") result = obj.ToString();
            return result;
        }

        public void SetSysParm(string menu, string keyId, string keyValue, string type)
        {
            SQLiteParameter[] parameters1 = new SQLiteParameter[] { 
                new SQLiteParameter("@TenantId", GParam.TenantId), 
                new SQLiteParameter("@KeyId", keyId), 
                new SQLiteParameter("@KeyValue", keyValue) };
            // This existence check decides between update and insert. @KeyValue sits in this array
            // only because the same array is reused for the UPDATE.
            object obj1 = _helper.GetSingle("SELECT COUNT(1) FROM SysParms WHERE TenantId = @TenantId AND KeyId = @KeyId", parameters1);
            // A missing or non-numeric count is treated as 0, which leads to an insert.
            int n = MellaFen.Common.SIString.TryInt(obj1, 0);
            if (n > 0)
            {
                // Only KeyValue changes on update; menu and type are written only when the key is
                // first inserted.
                string strSql = "UPDATE SysParms SET KeyValue = @KeyValue WHERE TenantId = @TenantId AND KeyId = @KeyId";
                _helper.ExecuteSql(strSql, parameters1);
            }
            else
            {
                SQLiteParameter[] parameters2 = new SQLiteParameter[] 
                { 
                    new SQLiteParameter("@TenantId", GParam.TenantId), 
                    new SQLiteParameter("@KeyId", keyId), 
                    new SQLiteParameter("@KeyValue", keyValue), 
                    new SQLiteParameter("@Menu", menu), 
                    new SQLiteParameter("@Type", type) 
                };
                string strSql = "INSERT INTO SysParms(Menu, TenantId, KeyId, KeyValue, Type) " +
                                "VALUES (@Menu, @TenantId, @KeyId, @KeyValue, @Type)";
                _helper.ExecuteSql(strSql, parameters2);
            }
        }

    }
}
