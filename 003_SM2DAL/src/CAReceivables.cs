/*
 * Keeps receivable documents and their lines and, when lines change, recomputes on each SaleCheck
 * the received amount and what remains against its tax-inclusive total. Save writes the header and
 * lines in one SaveChanges, then UpdateOID recalculates the checks named by the lines' OIDs in a
 * second context. Delete removes a document and recalculates in a single SQL batch. Both paths
 * rebuild totals from the remaining CAReceivablesLine rows rather than adjusting them by
 * differences.
 */
using SM2.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;

namespace SM2.DAL
{
    /// <summary>
    ///  应收单 数据访问类
    /// </summary>
    public class CAReceivables
    {
        /// <summary>
        /// 获取实体
        /// </summary>
        public SM2.Model.CAReceivables GetModel(Guid id)
        {
            using (var db = new SM2Entities())
                return db.CAReceivables.FirstOrDefault(w => w.ID == id);
        }
        /// <summary>
        /// 获取分录
        /// </summary>
        public List<CAReceivablesLine> GetLine(Guid id)
        {
            using (var db = new SM2Entities())
                return db.CAReceivablesLine.Where(w => w.ID == id).ToList();
        }
        /// <summary>
        /// Deletes the header and lines by ID and refreshes the SaleCheck rows they referenced;
        /// returns true when any rows are reported as affected.
        /// </summary>
        public bool Delete(Guid id)
        {
            using (var db = new SM2Entities())
            {
                // Line OIDs are saved in #T first because they cannot be found once the lines are
                // gone. Example: TotleTaxAmount 2000 with remaining lines summing to an Amount of
                // 1500 gives ReceivableAmount 1500 and UnbilledRecevableAmount 500; with no lines
                // left, the results are 0 and 2000.
                var sql = @"
CREATE TABLE #T (OID uniqueidentifier)
INSERT INTO #T
SELECT OID FROM CAReceivablesLine WHERE ID=@ID

DELETE CAReceivables WHERE ID=@ID
DELETE CAReceivablesLine WHERE ID=@ID

UPDATE O SET O.ReceivableAmount=isnull(T.Amount,0)
,O.UnbilledRecevableAmount=round(O.TotleTaxAmount - isnull(T.Amount,0),2)
FROM SaleCheck O
LEFT JOIN (SELECT OID,sum(Amount) Amount,sum( AmountFor) BaseAmount
FROM CAReceivablesLine WHERE OID IS NOT NULL GROUP BY OID) T ON O.ID=T.OID
INNER JOIN #T T2 ON T2.OID=O.ID
";
                return db.Database.ExecuteSqlCommand(sql, new SqlParameter("@ID", id)) > 0;
            }
        }

        /// <summary>
        /// Attaches the header and lines to a new context with states chosen from IsNew, marks
        /// deletelist entries deleted and skips null lists. Everything commits in one SaveChanges
        /// before the recalculation.
        /// </summary>
        public bool Save(SM2.Model.CAReceivables mod, List<CAReceivablesLine> deletelist, List<CAReceivablesLine> list)
        {
            // Both removed and kept lines contribute their OID, so a check that loses its last
            // line is still reset.
            var oids = new List<Guid>();
            using (SM2Entities db = new SM2Entities())
            {
                db.Entry(mod).State = mod.IsNew ? EntityState.Added : EntityState.Modified;
                if (deletelist != null)
                    deletelist.ForEach(m =>
                    {
                        db.Entry(m).State = EntityState.Deleted;
                        if (m.OID.HasValue)
                            oids.Add(m.OID.Value);
                    });
                if (list != null)
                    list.ForEach(m =>
                    {
                        db.Entry(m).State = m.IsNew ? EntityState.Added : EntityState.Modified;
                        if (m.OID.HasValue)
                            oids.Add(m.OID.Value);
                    });
                db.SaveChanges();
            }
            // Must follow SaveChanges so that the sums read the committed lines.
            UpdateOID(oids);
            return true;
        }

        private void UpdateOID(List<Guid> oids)
        {
            // Returns early when nothing is linked, because an empty IN list would be invalid SQL.
            if (oids.Count < 1)
                return;
            using (SM2Entities db = new SM2Entities())
            {
                List<string> strArr = new List<string>();
                List<SqlParameter> plist = new List<SqlParameter>();
                // Builds @v0, @v1 and so on, with a matching SqlParameter for each OID; duplicate
                // OIDs simply repeat in the IN list.
                for (int i = 0; i < oids.Count; i++)
                {
                    strArr.Add("@v" + i);
                    plist.Add(new SqlParameter("@v" + i, oids[i]));
                }
                string sql = string.Format(
 @"
UPDATE O SET O.ReceivableAmount=isnull(T.Amount,0)
,O.UnbilledRecevableAmount=round(O.TotleTaxAmount - isnull(T.Amount,0),2)
FROM SaleCheck O
LEFT JOIN (SELECT OID,sum(Amount) Amount,sum( AmountFor) BaseAmount
FROM CAReceivablesLine WHERE OID IS NOT NULL GROUP BY OID) T ON O.ID=T.OID
WHERE O.ID IN ({0})", string.Join(",", strArr));
                db.Database.ExecuteSqlCommand(sql, plist.ToArray());
            }
        }

    }
}
