/*
 * Keeps column captions, sort order and right IDs for each combination of table, column and
 * dialect. Lists are read per table and dialect, ordered by SORT. Save upserts one entry keyed by
 * all three IDs.
 */
using System.Collections.Generic;
using System.Linq;
using SM2.Model;

namespace SM2.DAL
{
    /// <summary>
    /// 表字段名称及字段权限
    /// </summary>
    public class SYS_TABLE_COLUMN
    {
        public List<SM2.Model.SYS_TABLE_COLUMN> GetListByTbName(string tbId, string dialectId)
        {
            using (SM2Entities db = new SM2Entities())
            {
                return db.SYS_TABLE_COLUMN.Where(r => r.TABLE_ID == tbId && r.DIALECT_ID == dialectId).OrderBy(o => o.SORT).ToList();
            }
        }

        public SM2.Model.SYS_TABLE_COLUMN GetModed(string TABLE_ID, string COLUMN_ID, string DIALECT_ID)
        {
            using (SM2Entities db = new SM2Entities())
            {
                return db.SYS_TABLE_COLUMN.FirstOrDefault(r => r.TABLE_ID == TABLE_ID && r.COLUMN_ID == COLUMN_ID && r.DIALECT_ID == DIALECT_ID);
            }
        }

        public int Save(SM2.Model.SYS_TABLE_COLUMN mod)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var p = db.SYS_TABLE_COLUMN.FirstOrDefault(r => r.TABLE_ID == mod.TABLE_ID && r.COLUMN_ID == mod.COLUMN_ID && r.DIALECT_ID == mod.DIALECT_ID);
                // An existing row takes only NAME, IS_PRIMARY, SORT and RIGHT_ID from mod; any
                // other fields on mod are ignored.
                if (p != null)
                {
                    p.NAME = mod.NAME;
                    p.IS_PRIMARY = mod.IS_PRIMARY;
                    p.SORT = mod.SORT;
                    p.RIGHT_ID = mod.RIGHT_ID;
                }
                else
                {
                    // A key not yet stored is inserted from mod as given.
                    db.SYS_TABLE_COLUMN.Add(mod);
                }
                return db.SaveChanges();
            }
        }
    }
}
