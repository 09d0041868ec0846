/*
 * Reads and writes label templates in the local Label_Label table. Select builds its filter from
 * whichever ids are positive and runs it on its own connection. Update and CloudLabelInsert both
 * build a full row through CreateLabelRow and write it on the shared transaction from
 * SysConnection, committing only if the write does not throw. Tenant and branch for writes come
 * from AppCache.LoginData, not from the template passed in. Every method catches exceptions and
 * reports them through ErrMessage instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Text;
using Microsoft.AjaxJsonEx;
using Microsoft.Common;
using Microsoft.WinControls.AppFace.Database;
using Microsoft.WinControls.AppFace.Environment;

namespace Microsoft.WinControls.Designers.CacheDao.Label
{
    /// <summary>
    /// 本地标签模板DAO（表Label_Label）。模板存在登录的租户和门店下。
    /// </summary>
    public class LabelDao
    {
        /// <summary>
        /// Column list passed to Table.ConvertTableToList when query rows are turned into
        /// LabelData.
        /// </summary>
        private string m_labelMapping = @"TenantId, BranchId, LabelId, LabelName, PaperData,
        CreatorId, CreatorName, CreateTime, UpdatorId, UpdatorName, UpdateTime";

        /// <summary>
        /// 标签模板查询.
        /// </summary>
        public SQLResult<List<LabelData>> Select(LabelQuery _labelQuery)
        {
            SQLResult<List<LabelData>> result = new SQLResult<List<LabelData>>();
            DbConnection conn = SysConnection.GetSQLiteConnectionSQL();

            try
            {
                List<DbParameter> parameters = new List<DbParameter>();
                // The 1=1 lets each filter be appended with " and ..." whether or not an earlier
                // filter was added.
                StringBuilder sb = new StringBuilder("select a.* from Label_Label a where 1=1");
                // A zero or negative id adds no filter, so a query with all three ids at 0 returns
                // every template of every tenant.
                if (_labelQuery.TenantId > 0)
                {
                    parameters.Add(new SQLiteParameter("@tenantId", _labelQuery.TenantId));
                    sb.Append(" and a.TenantId = @tenantId");
                }
                if (_labelQuery.BranchId > 0)
                {
                    parameters.Add(new SQLiteParameter("@branchId", _labelQuery.BranchId));
                    sb.Append(" and a.BranchId = @branchId");
                }
                if (_labelQuery.LabelId > 0)
                {
                    parameters.Add(new SQLiteParameter("@labelId", _labelQuery.LabelId));
                    sb.Append(" and a.LabelId = @labelId");
                }
                sb.Append(" order by a.LabelId");

                DataTable dt = ComEntityBase.Select(sb.ToString(), parameters, conn).Table;
                result.Data = Table.ConvertTableToList<LabelData>(dt, m_labelMapping);
            }
            catch (Exception ex)
            {
                // On failure Data is left unset and ErrMessage holds the text, so callers must
                // check ErrMessage rather than wait for an exception.
                result.ErrMessage = "error from LabelDao.Select():" + ex.Message;
            }
            finally
            {
                // GetSQLiteConnectionSQL opened this connection fresh, so it is disposed here on
                // both the success and the error path.
                conn.Dispose();
            }

            return result;
        }

        /// <summary>
        /// 覆盖登录门店中同一模板id的模板；_stampUpdator为true时修改人、修改时间取当前登录和时间，否则用模板自带的.
        /// </summary>
        public SQLResult<LabelData> Update(LabelData _labelData, bool _stampUpdator)
        {
            SQLResult<LabelData> result = new SQLResult<LabelData>();
            SQLiteTransaction trans = SysConnection.GetSQLiteTransactionSQL();

            try
            {
                // The where clause matches the login tenant and branch plus the template's own id,
                // so a template with the same id in another branch is left untouched.
                List<DbParameter> parameters = new List<DbParameter>
                {
                    new SQLiteParameter("@whereTenantId", AppCache.LoginData.TenantId),
                    new SQLiteParameter("@whereBranchId", AppCache.LoginData.BranchId),
                    new SQLiteParameter("@whereLabelId", _labelData.LabelId)
                };
                // The creator stamp is off here, so the creator fields are taken from the template
                // as passed.
                DataRow dr = this.CreateLabelRow(_labelData, _labelData.LabelId, false, _stampUpdator, trans);
                ComEntityBase.Update(dr, "TenantId = @whereTenantId and BranchId = @whereBranchId and LabelId = @whereLabelId", trans, parameters);

                // If Update throws, Commit is skipped and the Dispose in finally discards the
                // write.
                trans.Commit();
                // The result is the object that was passed in; its tenant and branch are not
                // changed to the login values written to the row.
                result.Data = _labelData;
            }
            catch (Exception ex)
            {
                result.ErrMessage = "error from LabelDao.Update()" + ex.Message;
            }
            finally
            {
                // Disposing the transaction leaves the shared connection open for the next caller.
                trans.Dispose();
            }

            return result;
        }

        /// <summary>
        /// 把云端（或内置）模板存入登录门店；_stampCreator为true时创建人、修改人和时间取当前登录和时间；
        /// _asNew为true时以新的模板id另存一份，原有同id模板不变.
        /// </summary>
        public SQLResult<LabelData> CloudLabelInsert(LabelData _labelData, bool _stampCreator, bool _asNew)
        {
            SQLResult<LabelData> result = new SQLResult<LabelData>();
            SQLiteTransaction trans = SysConnection.GetSQLiteTransactionSQL();

            try
            {
                // With _asNew the id comes from NumericTool.GetId with the login user, so the
                // stored row's id differs from _labelData.LabelId, which the result still carries
                // unchanged.
                long labelId = _asNew ? NumericTool.GetId(10000000, AppCache.LoginData.UserId) : _labelData.LabelId;
                // _stampCreator drives both stamp flags, so the creator and updater fields are
                // either both set to the current user and time or both kept from the template.
                ComEntitySQLite.Insert(this.CreateLabelRow(_labelData, labelId, _stampCreator, _stampCreator, trans), trans);

                trans.Commit();
                result.Data = _labelData;
            }
            catch (Exception ex)
            {
                result.ErrMessage = "error from LabelDao.CloudLabelInsert()" + ex.Message;
            }
            finally
            {
                trans.Dispose();
            }

            return result;
        }

        /// <summary>
        /// 创建行：租户、门店取登录信息，模板内容存为JSON.
        /// </summary>
        private DataRow CreateLabelRow(LabelData _labelData, long _labelId, bool _stampCreator, bool _stampUpdator, DbTransaction _trans)
        {
            DataRow dr = ComEntityBase.CreateRow("Label_Label", "", null, _trans);
            // Times are stored as text in this fixed 19-character format, which sorts in time
            // order.
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            long userId = AppCache.LoginData.UserId;

            Table.SetValue(dr, "TenantId", AppCache.LoginData.TenantId);
            Table.SetValue(dr, "BranchId", AppCache.LoginData.BranchId);
            Table.SetValue(dr, "LabelId", _labelId);
            Table.SetValue(dr, "LabelName", _labelData.LabelName);
            // The template body is stored as one JSON string, and PaperData's Extra map keeps
            // fields that class does not declare.
            Table.SetValue(dr, "PaperData", JsonTool.Serialize(_labelData.PaperData));
            Table.SetValue(dr, "CreatorId", _stampCreator ? userId : _labelData.CreatorId);
            // When stamping, the name is set to null rather than looked up, because LoginData
            // holds only ids.
            Table.SetValue(dr, "CreatorName", _stampCreator ? null : _labelData.CreatorName);
            Table.SetValue(dr, "CreateTime", _stampCreator ? now : _labelData.CreateTime);
            Table.SetValue(dr, "UpdatorId", _stampUpdator ? userId : _labelData.UpdatorId);
            Table.SetValue(dr, "UpdatorName", _stampUpdator ? null : _labelData.UpdatorName);
            Table.SetValue(dr, "UpdateTime", _stampUpdator ? now : _labelData.UpdateTime);

            return dr;
        }
    }
}
