/*
 * Loads, saves and deletes stock adjustment headers with their lines, where a line points to its
 * header through its ID column. Delete respects the text lock flag. ExisteDownstreamBill checks
 * whether any line has already been posted to a stock bill line of type StockAdjust.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using SM2.Model;

namespace SM2.DAL
{
    /// <summary>
    /// 库存调整(盘点)单
    /// </summary>
    public class StockAdjust
    {
        public SM2.Model.StockAdjust GetModel(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                return db.StockAdjust.FirstOrDefault(w => w.ID == id);
            }
        }

        public List<StockAdjust_Line> GetList(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                return db.StockAdjust_Line.Where(w => w.ID == id).OrderBy(o => o.SORTID).ToList();
            }
        }

        /// <summary>
        /// 删除未锁单据及其明细
        /// </summary>
        public int Delete(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var mod = db.StockAdjust.FirstOrDefault(w => w.ID == id);
                // A missing header and a locked ("Y") header both return 0, and nothing is
                // removed.
                if (mod == null || mod.IsLock == "Y") return 0;
                // Lines and header are removed in the same SaveChanges, so they go together or not
                // at all.
                db.StockAdjust_Line.RemoveRange(db.StockAdjust_Line.Where(w => w.ID == id));
                db.StockAdjust.Remove(mod);
                return db.SaveChanges();
            }
        }

        /// <summary>
        /// 是否已过帐到库存单
        /// </summary>
        public bool ExisteDownstreamBill(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // Links line ROWID to stock bill line OID, restricted to the StockAdjust type; any
                // match counts as posted.
                return db.Database.SqlQuery<int>(@"SELECT count(1) FROM StockAdjust_Line F
INNER JOIN STOCK_BILL_LINE T ON F.ROWID=T.OID
WHERE T.O_BILL_TYPE='StockAdjust' AND F.ID=@ID", new SqlParameter("@ID", id)).Sum() > 0;
            }
        }

        public int Save(SM2.Model.StockAdjust mod, List<StockAdjust_Line> deletelist, List<StockAdjust_Line> list)
        {
            using (SM2Entities db = new SM2Entities())
            {
                db.Entry(mod).State = mod.IsNew ? EntityState.Added : EntityState.Modified;
                if (deletelist != null) deletelist.ForEach(m => db.Entry(m).State = EntityState.Deleted);
                // Unlike the stock bill Save, every listed line is written, with insert or update
                // chosen only by IsNew; IsModify is not consulted.
                if (list != null) list.ForEach(m => db.Entry(m).State = m.IsNew ? EntityState.Added : EntityState.Modified);
                return db.SaveChanges();
            }
        }
    }
}
