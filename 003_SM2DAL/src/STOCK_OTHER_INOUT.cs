/*
 * Handles other in/out stock documents: a STOCK_OTHER_INOUT header and its STOCK_OTHER_INOUT_LINE
 * rows, which carry the header key in ID and their own key in ROWID. Each method uses its own
 * short-lived context. Save writes only what the caller has marked through the IsNew and IsModify
 * flags.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Entity.Validation;
using SM2.Model;

namespace SM2.DAL
{
    /// <summary>
    /// 其他出入库
    /// </summary>
    public class STOCK_OTHER_INOUT
    {
        /// <summary>
        /// 删除
        /// </summary>
        public int Delete(List<Guid> ids)
        {

            using (SM2Entities db = new SM2Entities())
            {
                var list = db.STOCK_OTHER_INOUT.Where(r => ids.Contains(r.ID)).ToList();

                if (list.Count > 0)
                {
                    foreach (SM2.Model.STOCK_OTHER_INOUT p in list)
                    {
                        // Locked documents are skipped without notice, so they and their lines
                        // stay stored and are left out of the returned count of affected rows.
                        if (p.IS_LOCK == "Y") continue;
                        var detail = db.STOCK_OTHER_INOUT_LINE.Where(r => r.ID == p.ID).ToList();
                        if (detail.Count > 0)
                        {
                            foreach (STOCK_OTHER_INOUT_LINE m in detail)
                            {
                                db.STOCK_OTHER_INOUT_LINE.Remove(m);
                            }
                        }
                        db.STOCK_OTHER_INOUT.Remove(p);

                    }
                }

                return db.SaveChanges();
            }
        }

        public List<STOCK_OTHER_INOUT_LINE> GetList(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                return db.STOCK_OTHER_INOUT_LINE.Where(w => w.ID == id).ToList();
            }
        }

        public SM2.Model.STOCK_OTHER_INOUT GetModel(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                return db.STOCK_OTHER_INOUT.Where(w => w.ID == id).FirstOrDefault<SM2.Model.STOCK_OTHER_INOUT>();
            }
        }

        public void Save(SM2.Model.STOCK_OTHER_INOUT pmod, List<STOCK_OTHER_INOUT_LINE> deletelist, List<STOCK_OTHER_INOUT_LINE> list)
        {
            using (var db = new SM2Entities())
            {
                // The header is attached with the chosen state and never read first, so a Modified
                // header overwrites every column of the stored row.
                db.Entry(pmod).State = pmod.IsNew ? System.Data.Entity.EntityState.Added : System.Data.Entity.EntityState.Modified;
                // Lines in deletelist are deleted by key alone.
                if (deletelist != null) deletelist.ForEach(m => { db.Entry(m).State = System.Data.Entity.EntityState.Deleted; });
                // A line with neither flag is left untracked and is not written. A line with both
                // flags ends up Modified, because that state is set last.
                if (list != null) list.ForEach(m => { if (m.IsNew) db.Entry(m).State = System.Data.Entity.EntityState.Added; if (m.IsModify) db.Entry(m).State = System.Data.Entity.EntityState.Modified; });
                db.SaveChanges();
            }
        }

        /// <summary>
        ///     判断是否存在下游单据，存在返回true，否则返回false
        ///  </summary>
        public bool ExisteDownstreamBill(Guid ID)
        {
            using (var db = new SM2Entities())
            {
                // Counts STOCK_BILL_LINE rows whose OID is the ROWID of one of this document's
                // lines and whose source type is STOCK_OTHER_INOUT. The query yields one row, so
                // Sum just returns that count.
                int cnt = db.Database.SqlQuery<int>(@"SELECT count(1) FROM STOCK_OTHER_INOUT_LINE F
INNER JOIN STOCK_BILL_LINE T ON F.ROWID=T.OID 
WHERE T.O_BILL_TYPE='STOCK_OTHER_INOUT' AND F.ID=@ID", new SqlParameter("@ID", ID)).Sum(r => r);
                return cnt > 0;
            }
        }
    }
}
