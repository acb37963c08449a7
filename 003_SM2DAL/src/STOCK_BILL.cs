/*
 * Reads and writes stock in/out bills and their lines through an Entity Framework context, and
 * reads STOCK_BILL_VIEW, STOCK_INVENTORY and STOCK_SUBLEDAGER with raw SQL. Each method opens its
 * own SM2Entities and disposes it before returning, so the entities it returns belong to no
 * context. Save therefore attaches the objects it is passed and sets each one's state explicitly.
 * A bill and its lines are linked by STOCK_BILL_LINE.PID matching the bill ID. Delete and Verify
 * both work from the IS_VERIFY flag.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using SM2.Model;

namespace SM2.DAL
{
    /// <summary>
    /// 库存出入库单
    /// </summary>
    public class STOCK_BILL
    {
        /// <summary>
        /// whereSql is appended verbatim after WHERE, and parameters go to SqlQuery, so every
        /// placeholder in whereSql needs a parameter with the same name. A null or empty whereSql
        /// returns every row.
        /// </summary>
        public List<STOCK_BILL_VIEW> GetPList(string whereSql, params SqlParameter[] parameters)
        {
            using (SM2Entities db = new SM2Entities())
            {
                StringBuilder sb = new StringBuilder("SELECT * FROM STOCK_BILL_VIEW ");
                if (!string.IsNullOrEmpty(whereSql)) sb.Append(" WHERE ").Append(whereSql);
                // ToList runs the query while the context is still open; a deferred query
                // enumerated after the using block would run against a disposed context.
                return db.Database.SqlQuery<STOCK_BILL_VIEW>(sb.ToString(), parameters).ToList();
            }
        }

        public SM2.Model.STOCK_BILL GetModel(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // Returns null when no bill has that ID.
                return db.STOCK_BILL.FirstOrDefault(w => w.ID == id);
            }
        }

        public List<STOCK_BILL_LINE> GetLine(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // The lines come back in ROWID order.
                return db.STOCK_BILL_LINE.Where(w => w.PID == id).OrderBy(o => o.ROWID).ToList();
            }
        }

        /// <summary>
        /// 删除未审核单据及其明细
        /// </summary>
        public int Delete(List<Guid> ids)
        {
            // All removals are saved together by one SaveChanges, and its count covers both
            // headers and lines. For example, two unverified bills with 3 and 2 lines return 7.
            // IDs that match no bill are ignored.
            using (SM2Entities db = new SM2Entities())
            {
                foreach (var item in db.STOCK_BILL.Where(r => ids.Contains(r.ID)).ToList())
                {
                    // Verified bills are skipped without notice and add nothing to the returned
                    // count.
                    if (item.IS_VERIFY) continue;
                    // The lines are removed in the same context as their header, so both are
                    // deleted in the same SaveChanges.
                    foreach (var line in db.STOCK_BILL_LINE.Where(r => r.PID == item.ID).ToList())
                    {
                        db.STOCK_BILL_LINE.Remove(line);
                    }
                    db.STOCK_BILL.Remove(item);
                }
                return db.SaveChanges();
            }
        }

        /// <summary>
        /// 审核/取消
        /// </summary>
        public bool Verify(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var mod = db.STOCK_BILL.FirstOrDefault(r => r.ID == id);
                if (mod == null) return false;
                // The flag is toggled, so one call marks an unverified bill verified and the next
                // call clears it again.
                mod.IS_VERIFY = !mod.IS_VERIFY;
                db.SaveChanges();
                // Returns the new state. False also means that no bill with that ID exists.
                return mod.IS_VERIFY;
            }
        }

        public int Save(SM2.Model.STOCK_BILL mod, List<STOCK_BILL_LINE> deletelist, List<STOCK_BILL_LINE> list)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // Modified marks every property as changed, so the update writes all columns of
                // the header.
                db.Entry(mod).State = mod.IsNew ? EntityState.Added : EntityState.Modified;
                // Deleted rows only need their key to be removed. A null list is allowed.
                if (deletelist != null) deletelist.ForEach(m => db.Entry(m).State = EntityState.Deleted);
                if (list != null) list.ForEach(m =>
                {
                    // Lines flagged neither IsNew nor IsModify are not attached and are left as
                    // they are in the database.
                    if (m.IsNew) db.Entry(m).State = EntityState.Added;
                    else if (m.IsModify) db.Entry(m).State = EntityState.Modified;
                });
                // The count covers the header, the deleted lines and the added or modified lines
                // together.
                return db.SaveChanges();
            }
        }

        public List<STOCK_INVENTORY> GetInventoryByWhere(string wheresql, params SqlParameter[] sqlParameter)
        {
            using (SM2Entities db = new SM2Entities())
            {
                StringBuilder sb = new StringBuilder("SELECT * FROM STOCK_INVENTORY ");
                if (!string.IsNullOrEmpty(wheresql)) sb.Append(" WHERE ").Append(wheresql);
                return db.Database.SqlQuery<STOCK_INVENTORY>(sb.ToString(), sqlParameter).ToList();
            }
        }

        public List<STOCK_SUBLEDAGER> GetSubledagerByWhere(string wheresql, params SqlParameter[] sqlParameter)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // Unlike the other two queries, WHERE is always added here, so callers must pass a
                // non-empty condition.
                return db.Database.SqlQuery<STOCK_SUBLEDAGER>("SELECT * FROM STOCK_SUBLEDAGER WHERE " + wheresql, sqlParameter).ToList();
            }
        }
    }
}
