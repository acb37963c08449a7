/*
 * Keeps sales invoices and their lines and, after any change, recomputes the invoiced amount, tax
 * and remaining unbilled figures on each SaleCheck that a line references through OID. Save writes
 * the header and lines in a single SaveChanges and then calls UpdateOID in a second context.
 * Delete performs deletion and recalculation in one SQL batch. Sums come from the
 * CASaleInvoiceLine rows still stored, so a check that loses all its lines is reset to zero
 * invoiced.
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
    ///  销售发票 数据访问类
    /// </summary>
    public class CASaleInvoice
    {

        /// <summary>
        /// Removes the invoice and its lines, then refreshes the affected SaleCheck rows; returns
        /// true if the batch reports any affected rows.
        /// </summary>
        public bool Delete(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // #T captures the OIDs before the DELETE statements, since otherwise the update
                // could not find the touched checks. Here the unbilled amount is TotleAmount minus
                // the summed Amount, so 1000 minus 400 gives 600.
                var sql = @"
CREATE TABLE #T (OID uniqueidentifier)
INSERT INTO #T
SELECT OID FROM CASaleInvoiceLine WHERE ID=@ID

DELETE CASaleInvoice WHERE ID=@ID
DELETE CASaleInvoiceLine WHERE ID=@ID

UPDATE O SET O.InvoicedAmount=ISNULL(T.Amount,0),
O.InvoicedTaxAmount=ISNULL(T.TaxAmount,0),  
O.InvoicedTax=isnull(T.Tax,0),
O.InvoicedUnbilledAmount= round(O.TotleAmount -ISNULL(T.Amount,0),2 ),
O.InvoicedUnbilledTaxAmount=round(O.TotleTaxAmount -ISNULL(T.TaxAmount,0),2 )
FROM SaleCheck O
LEFT JOIN (SELECT OID,sum(Amount) Amount,sum(Tax) Tax ,sum(TaxAmount) TaxAmount
FROM CASaleInvoiceLine WHERE OID IS NOT NULL GROUP BY OID) T ON O.ID=T.OID
INNER JOIN #T T1 ON T1.OID=O.ID

DROP TABLE #T
";
                return db.Database.ExecuteSqlCommand(sql, new SqlParameter("@ID", id)) > 0;
            }
        }
        /// <summary>
        /// 获取实体
        /// </summary>
        public SM2.Model.CASaleInvoice GetModel(Guid id)
        {
            using (var db = new SM2Entities())
                return db.CASaleInvoice.FirstOrDefault(w => w.ID == id);
        }
        /// <summary>
        /// 获取分录
        /// </summary>
        public List<CASaleInvoiceLine> GetLine(Guid id)
        {
            using (var db = new SM2Entities())
                return db.CASaleInvoiceLine.Where(w => w.ID == id).ToList();
        }
        /// <summary>
        /// Header and line states come from IsNew, deletelist items are marked deleted and null
        /// lists are ignored. Everything commits in one SaveChanges, and the method returns true
        /// unless it throws.
        /// </summary>
        public bool Save(SM2.Model.CASaleInvoice mod, List<CASaleInvoiceLine> deletelist, List<CASaleInvoiceLine> list)
        {
            // Collects OIDs from both deleted and saved lines so that old and new target checks
            // are refreshed.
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
            // Called after the context is disposed and the changes are committed, because the SQL
            // sums the stored lines.
            UpdateOID(oids);
            return true;
        }

        private static void UpdateOID(List<Guid> oids)
        {
            // Skipped when no line is linked, as the IN list would otherwise be empty.
            if (oids.Count < 1)
                return;
            using (SM2Entities db = new SM2Entities())
            {
                List<string> strArr = new List<string>();
                List<SqlParameter> plist = new List<SqlParameter>();
                // Creates the placeholders and parameters in step, so three OIDs give
                // "@v0,@v1,@v2".
                for (int i = 0; i < oids.Count; i++)
                {
                    strArr.Add("@v" + i);
                    plist.Add(new SqlParameter("@v" + i, oids[i]));
                }
                // InvoicedUnbilledAmount is the remaining tax-inclusive amount divided by
                // (100+TaxRate)/100. With TotleTaxAmount 1130, an invoiced TaxAmount of 565 and
                // TaxRate 13, it is 565/1.13 = 500, while InvoicedUnbilledTaxAmount is 565.
                string sql = string.Format(
 @"
UPDATE O SET O.InvoicedAmount=ISNULL(T.Amount,0),
O.InvoicedTaxAmount=ISNULL(T.TaxAmount,0),  
O.InvoicedTax=isnull(T.Tax,0),
O.InvoicedUnbilledAmount= round((O.TotleTaxAmount -ISNULL(T.TaxAmount,0))/((100+O.TaxRate)/100),2),
O.InvoicedUnbilledTaxAmount=round(O.TotleTaxAmount -ISNULL(T.TaxAmount,0),2 )
FROM SaleCheck O
LEFT JOIN (SELECT OID,sum(Amount) Amount,sum(Tax) Tax ,sum(TaxAmount) TaxAmount
FROM CASaleInvoiceLine WHERE OID IS NOT NULL GROUP BY OID) T ON O.ID=T.OID
WHERE O.ID IN ({0})", string.Join(",", strArr));
                db.Database.ExecuteSqlCommand(sql, plist.ToArray());
            }
        }

    }
}
