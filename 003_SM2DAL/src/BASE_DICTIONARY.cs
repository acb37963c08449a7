/*
 * Reads and writes dictionary rows keyed by the pair TYPE and ID, opening a fresh context for each
 * call so no entity stays tracked between calls. The list methods hide rows flagged IS_DELETE,
 * while GetModel, Delete and Exists also see soft-deleted rows, which is how Exists can report one
 * through isdel.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using SM2.Model;

namespace SM2.DAL
{
    /// <summary>
    /// 数据字典,按类别(TYPE)与编号(ID)区分
    /// </summary>
    public class BASE_DICTIONARY
    {
        public SM2.Model.BASE_DICTIONARY GetModel(string type, string id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                return db.BASE_DICTIONARY.FirstOrDefault(r => r.TYPE == type && r.ID == id);
            }
        }

        public List<SM2.Model.BASE_DICTIONARY> GetListByType(string type)
        {
            using (SM2Entities db = new SM2Entities())
            {
                return db.BASE_DICTIONARY.Where(r => r.TYPE == type && !r.IS_DELETE).OrderBy(o => o.ID).ToList();
            }
        }

        /// <summary>
        /// 下拉框数据源(ID,NAME)
        /// </summary>
        public List<SM2.Model.BASE_DICTIONARY> GetListFrSql(string type)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // Uses the same filter and order as GetListByType, but through raw SQL with a
                // bound @TYPE parameter; the rows are materialized straight into the model type.
                return db.Database.SqlQuery<SM2.Model.BASE_DICTIONARY>("SELECT * FROM BASE_DICTIONARY WHERE [TYPE]=@TYPE AND IS_DELETE=0 ORDER BY ID", new SqlParameter("@TYPE", type)).ToList();
            }
        }

        public int Delete(string type, string id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var mod = db.BASE_DICTIONARY.FirstOrDefault(r => r.TYPE == type && r.ID == id);
                // A missing pair returns 0 instead of throwing.
                if (mod == null) return 0;
                db.BASE_DICTIONARY.Remove(mod);
                return db.SaveChanges();
            }
        }

        public int Add(SM2.Model.BASE_DICTIONARY mod)
        {
            using (SM2Entities db = new SM2Entities())
            {
                db.BASE_DICTIONARY.Add(mod);
                return db.SaveChanges();
            }
        }

        public int Update(SM2.Model.BASE_DICTIONARY mod)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // The detached model is attached as Modified, so every mapped column is written
                // from it, not just the ones that changed.
                db.Entry(mod).State = System.Data.Entity.EntityState.Modified;
                return db.SaveChanges();
            }
        }

        public bool Exists(string type, string id, out bool isdel)
        {
            var mod = GetModel(type, id);
            // isdel is true only when the row exists and is soft-deleted; for a missing row both
            // results are false.
            isdel = mod != null && mod.IS_DELETE;
            return mod != null;
        }
    }
}
