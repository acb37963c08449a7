/*
 * Stores payment headers and their lines and keeps the linked PurchaseCheck totals in step. A line
 * points at a PurchaseCheck through OID. Whenever lines are saved or deleted, each touched check
 * gets ReceivableAmount set to the sum of line Amount for it, and UnbilledRecevableAmount set to
 * TotleTaxAmount minus that sum, rounded to two places. Save commits entity changes first and only
 * then recomputes in a second context, so the sums see committed lines; Delete does both in one
 * SQL batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data.SqlClient;
using SM2.Model;
using System.Data;

namespace SM2.DAL
{
    /// <summary>
    /// 付款单业务逻辑类
    /// </summary>
    public class CAPayment
    {
        #region 基础方法

        /// <summary>
        /// 按编号查询实体类
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns></returns>
        public SM2.Model.CAPayment GetModel(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // Returns null when no payment has that id.
                return db.CAPayment.FirstOrDefault(w => w.ID == id);
            }
        }

        /// <summary>
        /// 按编号查询实体类
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns></returns>
        public List<SM2.Model.CAPaymentLine> GetLine(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // Line rows carry the parent payment's id in their ID column, as the Delete batch
                // also relies on, so this returns all lines of one payment. The list is
                // materialized before the context is disposed.
                return db.CAPaymentLine.Where(w => w.ID == id).ToList();
            }
        }

        /// <summary>
        /// 按单号删除
        /// </summary>
        /// <param name="id">编号</param>
        public bool Delete(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // The lines' OIDs are copied into #T before the lines are deleted, because
                // afterwards they can no longer be looked up. The last UPDATE joins #T, so only
                // those checks are recomputed, and the LEFT JOIN with isnull gives a check with no
                // lines left 0 received and its full TotleTaxAmount unbilled. Example:
                // TotleTaxAmount 100 with remaining lines of 30 and 20 gives 50 and 50.
                return db.Database.ExecuteSqlCommand(@"
CREATE TABLE #T (OID uniqueidentifier)
INSERT INTO #T
SELECT OID FROM CAPaymentLine WHERE ID=@ID

DELETE CAPayment WHERE ID=@ID
DELETE CAPaymentLine WHERE ID=@ID

UPDATE O SET O.ReceivableAmount=isnull(T.Amount,0)
,O.UnbilledRecevableAmount=round(O.TotleTaxAmount - isnull(T.Amount,0),2)
FROM PurchaseCheck O
LEFT JOIN (SELECT OID,sum(Amount) Amount,sum( AmountFor) BaseAmount
FROM CAPaymentLine WHERE OID IS NOT NULL GROUP BY OID) T ON O.ID=T.OID
INNER JOIN #T T2 ON T2.OID=O.ID
"
                , new SqlParameter("@ID", id)) > 0;
            }
        }
        #endregion

        #region 结算单

        /// <summary>
        /// 保存及新增添
        /// </summary>
        public bool Save(SM2.Model.CAPayment mod, List<SM2.Model.CAPaymentLine> deletelist, List<SM2.Model.CAPaymentLine> list)
        {
            // OIDs are gathered from both deleted and saved lines, so a check that loses a line is
            // recomputed too. A repeated OID only repeats an IN entry.
            List<Guid> oids = new List<Guid>();
            using (SM2Entities db = new SM2Entities())
            {
                // IsNew chooses insert or update. Attaching as Modified writes every column of
                // mod.
                db.Entry<SM2.Model.CAPayment>(mod).State = mod.IsNew ? EntityState.Added : EntityState.Modified;

                if (deletelist != null)
                {
                    deletelist.ForEach(m =>
                    {
                        // Marking a line Deleted attaches it without reading it first, so each
                        // entry must carry its key.
                        db.Entry<SM2.Model.CAPaymentLine>(m).State = EntityState.Deleted;
                        if (m.OID.HasValue) oids.Add(m.OID.Value);
                    });
                }

                if (list != null)
                {
                    list.ForEach(m =>
                    {
                        db.Entry<SM2.Model.CAPaymentLine>(m).State = m.IsNew ? EntityState.Added : EntityState.Modified;
                        if (m.OID.HasValue) oids.Add(m.OID.Value);
                    });
                }

                // Header and line changes commit together here. The recompute has to come after
                // this, because it sums committed CAPaymentLine rows.
                db.SaveChanges();
            }

            UpdateOID(oids);

            // Always returns true; failures surface as exceptions from SaveChanges or from the
            // update.
            return true;
        }

        /// <summary>
        /// 按条件更新OID
        /// </summary>
        private void UpdateOID(List<Guid> oids)
        {
            // Returns early when there is nothing to recompute; an empty list would also produce
            // "IN ()", which is not valid SQL.
            if (oids.Count < 1) return;
            using (SM2Entities db = new SM2Entities())
            {
                List<string> strParas = new List<string>();
                List<SqlParameter> sqlParas = new List<SqlParameter>();
                // Each OID gets its own parameter, e.g. three OIDs yield "IN (@v0,@v1,@v2)".
                for (int i = 0; i < oids.Count; i++)
                {
                    strParas.Add("@v" + i);
                    sqlParas.Add(new SqlParameter("@v" + i, oids[i]));
                }

                // Same recompute as in the Delete batch, limited to the listed check IDs instead
                // of a temp table.
                db.Database.ExecuteSqlCommand(string.Format(@"
UPDATE O SET O.ReceivableAmount=isnull(T.Amount,0)
,O.UnbilledRecevableAmount=round(O.TotleTaxAmount - isnull(T.Amount,0),2)
FROM PurchaseCheck O
LEFT JOIN (SELECT OID,sum(Amount) Amount,sum( AmountFor) BaseAmount
FROM CAPaymentLine WHERE OID IS NOT NULL GROUP BY OID) T ON O.ID=T.OID
WHERE O.ID IN ({0})", string.Join(",", strParas))
                , sqlParas.ToArray());
            }
        }

        #endregion
    }
}
