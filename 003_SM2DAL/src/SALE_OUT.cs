/*
 * Loads and saves sales shipment and return headers with their lines, and keeps sales order lines
 * in step. Save and Delete collect the OID of every line they touch and, after committing, pass
 * them to UpdateOrderQty, which recomputes the delivered and owed quantities on those order lines.
 * The list methods run raw SQL over the table or the list view with a WHERE fragment supplied by
 * the caller. ExisteDownstreamBill and GetNoRecCustomerList report on shipments that have been
 * checked or posted.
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
    /// 销售出货(退货)单
    /// </summary>
    public class SALE_OUT
    {
        public List<SM2.Model.SALE_OUT> GetPList(string whereSql, params SqlParameter[] parameters)
        {
            using (SM2Entities db = new SM2Entities())
            {
                StringBuilder sb = new StringBuilder("SELECT * FROM SALE_OUT ");
                // whereSql is inserted as written after WHERE, so its @ placeholders must match
                // the parameters passed in.
                if (!string.IsNullOrEmpty(whereSql)) sb.Append(" WHERE ").Append(whereSql);
                return db.Database.SqlQuery<SM2.Model.SALE_OUT>(sb.ToString(), parameters).ToList();
            }
        }

        public List<SALE_OUT_LIST_VIEW> GetList(string whereSql, params SqlParameter[] parameters)
        {
            using (SM2Entities db = new SM2Entities())
            {
                StringBuilder sb = new StringBuilder("SELECT * FROM SALE_OUT_LIST_VIEW ");
                if (!string.IsNullOrEmpty(whereSql)) sb.Append(" WHERE ").Append(whereSql);
                return db.Database.SqlQuery<SALE_OUT_LIST_VIEW>(sb.ToString(), parameters).ToList();
            }
        }

        public List<SALE_OUT_LINE> GetLineByPID(Guid PID)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // A line points to its header through its own ID column, so PID is compared with
                // the line's ID, not with a line key.
                return db.SALE_OUT_LINE.Where(w => w.ID == PID).OrderBy(o => o.SORTID).ToList();
            }
        }

        public SM2.Model.SALE_OUT GetModelById(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                return db.SALE_OUT.FirstOrDefault(w => w.ID == id);
            }
        }

        public int Save(SM2.Model.SALE_OUT mod, List<SALE_OUT_LINE> deletelist, List<SALE_OUT_LINE> list)
        {
            var oids = new List<Guid>();
            using (SM2Entities db = new SM2Entities())
            {
                // IsNew on the header and on each line chooses between insert and update; a wrong
                // flag makes SaveChanges fail.
                db.Entry(mod).State = mod.IsNew ? EntityState.Added : EntityState.Modified;
                if (deletelist != null) deletelist.ForEach(m =>
                {
                    db.Entry(m).State = EntityState.Deleted;
                    // OIDs of removed lines are collected too, so their order lines give up the
                    // removed quantity in the recalculation.
                    if (m.OID.HasValue) oids.Add(m.OID.Value);
                });
                if (list != null) list.ForEach(m =>
                {
                    db.Entry(m).State = m.IsNew ? EntityState.Added : EntityState.Modified;
                    if (m.OID.HasValue) oids.Add(m.OID.Value);
                });
                db.SaveChanges();
            }
            // Runs after the context is disposed, so the recalculation reads the committed lines.
            // It uses its own context and is a separate step from the SaveChanges above.
            UpdateOrderQty(oids);
            // The result is always 1; failures surface as exceptions.
            return 1;
        }

        /// <summary>
        /// 删除未锁单据及其明细
        /// </summary>
        public int Delete(List<Guid> ids)
        {
            var oids = new List<Guid>();
            int n = 0;
            using (SM2Entities db = new SM2Entities())
            {
                foreach (var item in db.SALE_OUT.Where(r => ids.Contains(r.ID)).ToList())
                {
                    // Locked headers are skipped without error, so n can be smaller than
                    // ids.Count.
                    if (item.IS_LOCK == "Y") continue;
                    foreach (var line in db.SALE_OUT_LINE.Where(r => r.ID == item.ID).ToList())
                    {
                        if (line.OID.HasValue) oids.Add(line.OID.Value);
                        db.SALE_OUT_LINE.Remove(line);
                    }
                    db.SALE_OUT.Remove(item);
                    n++;
                }
                db.SaveChanges();
            }
            UpdateOrderQty(oids);
            return n;
        }

        /// <summary>
        /// 按出货(-)与退货(+)重算销售订单行的已发数量与欠数
        /// </summary>
        private static void UpdateOrderQty(List<Guid> oids)
        {
            // An empty list returns early, which also avoids building an empty IN () clause.
            if (oids.Count < 1) return;
            var names = new List<string>();
            var ps = new List<SqlParameter>();
            // Distinct keeps each order line once, and the names @v0, @v1, … match the parameters
            // one to one.
            foreach (var oid in oids.Distinct())
            {
                names.Add("@v" + ps.Count);
                ps.Add(new SqlParameter("@v" + ps.Count, oid));
            }
            using (SM2Entities db = new SM2Entities())
            {
                // For each order line this sums its shipment lines, counting lines under '+'
                // headers as negative and all others as positive; order lines with no shipment
                // lines get 0 through the LEFT JOIN and isnull. Example: QTY 100 with 60 shipped
                // and 10 returned gives DELIVERY_QTY 50 and OWE_QTY 50.
                db.Database.ExecuteSqlCommand(string.Format(@"
UPDATE O SET DELIVERY_QTY=isnull(UT.Qty,0), OWE_QTY=O.QTY-isnull(UT.Qty,0) FROM SALE_ORDER_LINE O
LEFT JOIN (SELECT L.OID,sum(CASE WHEN H.TYPE='+' THEN -L.QTY ELSE L.QTY END) Qty FROM SALE_OUT_LINE L INNER JOIN SALE_OUT H ON H.ID=L.ID GROUP BY L.OID) UT ON UT.OID=O.ROWID
WHERE O.ROWID IN ({0})", string.Join(",", names)), ps.ToArray());
            }
        }

        /// <summary>
        /// 有未对帐且已锁出货明细的客户
        /// </summary>
        public IEnumerable<General> GetNoRecCustomerList()
        {
            using (SM2Entities db = new SM2Entities())
            {
                // DISTINCT lists each customer once, however many unreconciled locked lines it
                // has.
                return db.Database.SqlQuery<General>("SELECT DISTINCT CUSTOMER_ID ID, CUSTOMER_NAME Name FROM SALE_OUT_LIST_VIEW WHERE IS_REC=0 AND IS_LOCK='Y'").ToList();
            }
        }

        /// <summary>
        /// 出货明细已过帐或已对帐
        /// </summary>
        public bool ExisteDownstreamBill(Guid ID)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // The query returns two counts: check lines whose OROWID references these shipment
                // lines, and stock bill lines posted from them with type SALE_OUT. Sum adds them,
                // so either count being nonzero gives true.
                int r = db.Database.SqlQuery<int>(@"
SELECT count(1) FROM SALE_OUT_LINE F
INNER JOIN SaleCheckLine T ON F.ROWID=T.OROWID
WHERE F.ID=@ID
UNION ALL
SELECT count(1) FROM SALE_OUT_LINE F
INNER JOIN STOCK_BILL_LINE T ON F.ROWID=T.OID
WHERE T.O_BILL_TYPE='SALE_OUT' AND F.ID=@ID
", new SqlParameter("@ID", ID)).Sum();
                return r > 0;
            }
        }

        public List<SALE_OUT_LIST_VIEW> GetWiewList(List<Guid> rowIds)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // rowIds becomes an IN list in the query, so an empty list returns no rows.
                return db.SALE_OUT_LIST_VIEW.Where(w => rowIds.Contains(w.ROWID)).ToList();
            }
        }
    }
}
