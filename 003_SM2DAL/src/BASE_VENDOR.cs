/*
 * Reads and writes vendor rows, opening a fresh SM2Entities context in each call and disposing it
 * before returning, so no tracked state is shared between methods. Reads go through raw SQL with
 * an optional filter built by the caller. Each write goes through the entity set and is committed
 * by a single SaveChanges.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Data.Entity;
using System.Data.SqlClient;
using SM2.Model;

namespace SM2.DAL
{
    public class BASE_VENDOR
    {
        /// <summary>
        /// 查询
        /// </summary>
        public List<SM2.Model.BASE_VENDOR> GetList(string whereSql, SqlParameter[] parameter)
        {
            using (SM2Entities db = new SM2Entities())
            {
                StringBuilder sql = new StringBuilder(" SELECT * FROM  BASE_VENDOR ");
                // A null or empty whereSql returns every row. Otherwise the fragment is appended
                // as written, so any @names it uses must match the entries in parameter.
                if (!string.IsNullOrEmpty(whereSql))
                {
                    sql.Append(" WHERE ").Append(whereSql);
                }
                return db.Database.SqlQuery<SM2.Model.BASE_VENDOR>(sql.ToString(), parameter).ToList();
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int Delete(List<string> ids)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // IDs with no matching row are skipped. All rows found are removed in one
                // SaveChanges, so the return counts only real deletions, e.g. three ids with one
                // unknown gives 2.
                foreach (var id in ids)
                {
                    var model = db.BASE_VENDOR.FirstOrDefault(r => r.ID == id);
                    if (model != null)
                    {
                        db.BASE_VENDOR.Remove(model);
                    }
                }
                return db.SaveChanges();
            }
        }

        /// <summary>
        /// 添加/编辑
        /// </summary>
        public int Save(SM2.Model.BASE_VENDOR mod)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // An edit is done as delete-then-insert. The stored CREATE_TIME, CREATED and
                // IS_USE overwrite whatever the caller sent, so Save cannot change those fields.
                SM2.Model.BASE_VENDOR org = db.BASE_VENDOR.FirstOrDefault(r => r.ID == mod.ID);
                if (org != null)
                {
                    mod.CREATE_TIME = org.CREATE_TIME;
                    mod.CREATED = org.CREATED;
                    mod.IS_USE = org.IS_USE;
                    db.BASE_VENDOR.Remove(org);
                }
                // When no row matched, mod is inserted as a new vendor. In either case, one
                // SaveChanges commits the whole change.
                db.BASE_VENDOR.Add(mod);
                return db.SaveChanges();
            }
        }

        /// <summary>
        /// 判断 是否已经存在供应商
        /// </summary>
        public bool Exists(string id, out bool isdel)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var org = db.BASE_VENDOR.FirstOrDefault(r => r.ID == id);
                // isdel only carries the row's IS_DELETE flag when the method returns true; for an
                // unknown id it is set to false.
                if (org == null)
                {
                    isdel = false;
                    return false;
                }
                else
                {
                    isdel = org.IS_DELETE;
                    return true;
                }
            }
        }
    }
}
