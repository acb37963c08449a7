/*
 * Maintains SYS_TABLE_ROW_CONTROL entries, the column controls that SYS_RIGHT.GetTableRight turns
 * into row filters. Save replaces an entry keyed by ROWID, GetList runs a raw SELECT with a
 * caller-written WHERE clause, and Delete removes one entry by ROWID. Each call opens and disposes
 * its own context.
 */
using SM2.Model;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;


namespace SM2.DAL
{
    public class SYS_TABLE_ROW_RIGHT
    {
        public int Save(SM2.Model.SYS_TABLE_ROW_CONTROL mod)
        {
            using (SM2.Model.SM2Entities db = new SM2.Model.SM2Entities())
            {
                // Any entry with the same ROWID is removed before mod is added, and both changes
                // go out in the one SaveChanges call.
                var m = db.SYS_TABLE_ROW_CONTROL.FirstOrDefault(r => r.ROWID == mod.ROWID);
                if (m != null)
                {
                    db.SYS_TABLE_ROW_CONTROL.Remove(m);
                }
                db.SYS_TABLE_ROW_CONTROL.Add(mod);
                return db.SaveChanges();
            }
        }
        public List<SM2.Model.SYS_TABLE_ROW_CONTROL> GetList(string whereSql, SqlParameter[] sqlParameter)
        {
            using (SM2.Model.SM2Entities db = new SM2.Model.SM2Entities())
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("SELECT * FROM SYS_TABLE_ROW_CONTROL  ");
                // whereSql must not be null; blank text adds no WHERE and returns every entry. The
                // parameters must match names used in whereSql.
                if (!string.IsNullOrEmpty(whereSql.Trim()))
                {
                    strSql.Append(" WHERE ").Append(whereSql);
                }

                return db.Database.SqlQuery<SM2.Model.SYS_TABLE_ROW_CONTROL>(strSql.ToString(), sqlParameter).ToList();
            }
        }
        public int Delete(Guid id)
        {
            using (SM2.Model.SM2Entities db = new SM2.Model.SM2Entities())
            {
                // Returns 0 when no entry has this ROWID.
                var m = db.SYS_TABLE_ROW_CONTROL.FirstOrDefault(r => r.ROWID == id);
                if (m != null)
                {
                    db.SYS_TABLE_ROW_CONTROL.Remove(m);
                }
                return db.SaveChanges();
            }
        }
    }
}
