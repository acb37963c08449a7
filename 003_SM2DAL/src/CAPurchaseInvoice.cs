/*
 * Keeps purchase invoices and their lines in the database and, whenever lines change, recomputes
 * the invoiced and still-unbilled totals on the PurchaseCheck rows that those lines point to
 * through OID. Save writes the header and lines through Entity Framework in one SaveChanges, then
 * passes the collected OIDs to UpdateOID, which runs a set-based SQL update in a second context.
 * Delete does both jobs in one SQL batch. Either way, the totals are rebuilt from whatever
 * CAPurchaseInvoiceLine rows remain, so a repeated run gives the same result.
 */
using SM2.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;

namespace SM2.DAL
{
    /// <summary>
    ///  采购发票 数据访问类
    /// </summary>
    public class CAPurchaseInvoice
    {
        /// <summary>
        /// Removes the invoice header and all its lines, then recomputes the PurchaseCheck rows
        /// those lines referenced; returns true when the batch reports any affected rows.
        /// </summary>
        public bool Delete(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // The OIDs are copied into #T before the lines are deleted, because afterwards
                // nothing records which checks were touched. The LEFT JOIN lets a check with no
                // remaining lines fall back to zero: with TotleAmount 1000 and no lines left,
                // InvoicedAmount becomes 0 and InvoicedUnbilledAmount becomes 1000.
                string sql = @"
CREATE TABLE #T (OID uniqueidentifier)
INSERT INTO #T
SELECT OID FROM CAPurchaseInvoiceLine WHERE ID=@ID

DELETE CAPurchaseInvoice WHERE ID=@ID
DELETE CAPurchaseInvoiceLine WHERE ID=@ID

UPDATE O SET O.InvoicedAmount=ISNULL(T.Amount,0),
O.InvoicedTaxAmount=ISNULL(T.TaxAmount,0),  
O.InvoicedTax=isnull(T.Tax,0),
O.InvoicedUnbilledAmount= round(O.TotleAmount -ISNULL(T.Amount,0),2 ),
O.InvoicedUnbilledTaxAmount=round(O.TotleTaxAmount -ISNULL(T.TaxAmount,0),2 )
FROM PurchaseCheck O
LEFT JOIN (SELECT OID,sum(Amount) Amount,sum(Tax) Tax ,sum(TaxAmount) TaxAmount
FROM CAPurchaseInvoiceLine WHERE OID IS NOT NULL GROUP BY OID) T ON O.ID=T.OID
INNER JOIN #T T1 ON T1.OID=O.ID

DROP TABLE #T
";
                return db.Database.ExecuteSqlCommand(sql, new SqlParameter("@ID", id)) > 0;
            }
        }

        /// <summary>
        /// 获取实体
        /// </summary>
        public SM2.Model.CAPurchaseInvoice GetModel(Guid id)
        {
            using (var db = new SM2Entities())
                return db.CAPurchaseInvoice.FirstOrDefault(w => w.ID == id);
        }

        /// <summary>
        /// 获取分录
        /// </summary>
        public List<CAPurchaseInvoiceLine> GetLine(Guid id)
        {
            using (var db = new SM2Entities())
                return db.CAPurchaseInvoiceLine.Where(w => w.ID == id).ToList();
        }


        /// <summary>
        /// mod.IsNew and each line's IsNew decide between insert and update, and deletelist entries
        /// are attached and marked deleted. Null lists are skipped. The method returns true, or
        /// throws if SaveChanges fails.
        /// </summary>
        public bool Save(SM2.Model.CAPurchaseInvoice mod, List<CAPurchaseInvoiceLine> deletelist, List<CAPurchaseInvoiceLine> list)
        {
            // Gathers the OID of every deleted or saved line, duplicates included, so both old and
            // new target checks get recomputed.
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
            // Runs only after SaveChanges has written the lines, because the recalculation reads
            // CAPurchaseInvoiceLine from the database.
            UpdateOID(oids);
            return true;
        }

        private static void UpdateOID(List<Guid> oids)
        {
            // An empty list would produce "IN ()", which is invalid SQL, so nothing is sent.
            if (oids.Count < 1)
                return;
            using (SM2Entities db = new SM2Entities())
            {
                List<string> strArr = new List<string>();
                List<SqlParameter> plist = new List<SqlParameter>();
                // Creates one named parameter per OID, so two OIDs give "@v0,@v1" in the IN list
                // and the values stay out of the SQL text.
                for (int i = 0; i < oids.Count; i++)
                {
                    strArr.Add("@v" + i);
                    plist.Add(new SqlParameter("@v" + i, oids[i]));
                }
                // Example: a check with TotleAmount 1000 and remaining lines summing to an Amount
                // of 300 gets InvoicedAmount 300 and InvoicedUnbilledAmount 700, rounded to two
                // places.
                string sql = string.Format(
 @"
UPDATE O SET O.InvoicedAmount=ISNULL(T.Amount,0),
O.InvoicedTaxAmount=ISNULL(T.TaxAmount,0),  
O.InvoicedTax=isnull(T.Tax,0),
O.InvoicedUnbilledAmount= round(O.TotleAmount -ISNULL(T.Amount,0),2 ),
O.InvoicedUnbilledTaxAmount=round(O.TotleTaxAmount -ISNULL(T.TaxAmount,0),2 )
FROM PurchaseCheck O
LEFT JOIN (SELECT OID,sum(Amount) Amount,sum(Tax) Tax ,sum(TaxAmount) TaxAmount
FROM CAPurchaseInvoiceLine WHERE OID IS NOT NULL GROUP BY OID) T ON O.ID=T.OID
WHERE O.ID IN ({0})", string.Join(",", strArr));
                db.Database.ExecuteSqlCommand(sql, plist.ToArray());
            }
        }
    }
}
