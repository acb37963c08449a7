/*
 * Maintains SaleCheck headers and SaleCheckLine rows. Each line points through OROWID at a
 * SALE_OUT_LINE (ROWID) and/or a SaleDiscount (GROWID). Save and Delete set those sources'
 * IS_REC/IsRec flags to false when a line is removed and to true while a line references them.
 * Save sends the flag changes and the line states through one SaveChanges, and Delete does the
 * same work in a single SQL batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SM2.Model;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
namespace SM2.DAL
{
    public class SaleCheck
    {
        public bool Save(SM2.Model.SaleCheck mod,List<SM2.Model.SaleCheckLine> deleteList,List<SM2.Model.SaleCheckLine> list)
        {
            using (SM2Entities db = new SM2Entities())
            {
                db.Entry(mod).State = mod.IsNew ? EntityState.Added : EntityState.Modified;
                if (deleteList!=null) deleteList.ForEach(m => {
                     // Each deleted line clears its source flags, and each lookup is a separate
                     // query. A missing source is skipped.
                     var SALE_OUT_LINE = db.SALE_OUT_LINE.FirstOrDefault(w =>w.ROWID==m.OROWID);                    
                    if(SALE_OUT_LINE!=null) SALE_OUT_LINE.IS_REC = false;                    
                    var SaleDiscount = db.SaleDiscount.FirstOrDefault(w => w.GROWID == m.OROWID);                    
                    if (SaleDiscount != null) SaleDiscount.IsRec = false;
                    db.Entry(m).State = EntityState.Deleted;
                });


                // Every supplied line re-marks its sources as received, even when the line itself
                // is unchanged.
                if (list != null) list.ForEach(m => {
                    var SALE_OUT_LINE = db.SALE_OUT_LINE.FirstOrDefault(w => w.ROWID == m.OROWID);
                    if (SALE_OUT_LINE != null) SALE_OUT_LINE.IS_REC = true;
                    var SaleDiscount = db.SaleDiscount.FirstOrDefault(w => w.GROWID  == m.OROWID);
                    if (SaleDiscount != null) SaleDiscount.IsRec = true;
                    if (m.IsNew) db.Entry(m).State = EntityState.Added;
                    if (m.IsModify) db.Entry(m).State = EntityState.Modified;                    
                });


                // The tracked source entities' flag edits are saved together with the header and
                // line states.
                return db.SaveChanges() > 0;
            }
        }

        public bool Delete(Guid id)
        {
           
            using (SM2Entities db = new SM2Entities())
            {
                // OROWIDs are captured in #T before the lines are deleted so their sources can
                // still be cleared afterwards. The method returns true when the batch reports any
                // affected rows.
                int n = db.Database.ExecuteSqlCommand(@"
CREATE TABLE #T (OROWID uniqueidentifier)
INSERT INTO #T
SELECT OROWID FROM SaleCheckLine WHERE ID=@ID
  
DELETE SaleCheck WHERE ID=@ID
DELETE SaleCheckLine WHERE ID=@ID

UPDATE O SET O.IS_REC=0 FROM SALE_OUT_LINE O 
INNER JOIN #T T ON O.ROWID=T.OROWID
UPDATE D SET D.IsRec=0 FROM SaleDiscount D INNER JOIN #T T ON D.GROWID=T.OROWID

DROP TABLE #T
",new SqlParameter("@ID",id));

                return n != 0;
            }
        }
        public List<SaleCheckLine> GetLine(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // Lines come back in SORTID order.
                return db.SaleCheckLine.Where(w => w.ID == id).OrderBy(order => order.SORTID).ToList();
            }
        }
        public List<SM2.Model.SaleCheck> GetLineByIds(List<Guid> ids)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // Returns SaleCheck headers whose ID is in ids.
                return db.SaleCheck.Where(w => ids.Contains(w.ID)).ToList();
            }
        }
        public SM2.Model.SaleCheck GetModel(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                return db.SaleCheck.FirstOrDefault(w => w.ID == id);
            }
        }

        /// <summary>
        /// 延期:只改付款日期,原付款日期保留第一次的付款日期
        /// </summary>
        public bool Extension(Guid id, DateTime paymentDate)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // ISNULL keeps only the first original date. With PaymentDate D1, a first
                // extension sets Original=D1 and Payment=D2. A second extension leaves Original at
                // D1.
                return db.Database.ExecuteSqlCommand("UPDATE SaleCheck SET OriginalPaymentDate=ISNULL(OriginalPaymentDate,PaymentDate),PaymentDate=@PaymentDate WHERE ID=@ID"
                    , new SqlParameter("@PaymentDate", paymentDate), new SqlParameter("@ID", id)) > 0;
            }
        }

        public bool ExisteDownstreamBill(Guid ID)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // Both counts match OID against the header ID itself and are added together, so a
                // row in either table makes the result true.
                string sql = @"
DECLARE @Count INT =0
SELECT @Count= @Count+ count(1) FROM CAReceivablesLine   WHERE OID=@ID  
SELECT @Count= @Count+ count(1) FROM CASaleInvoiceLine   WHERE OID=@ID 
SELECT @Count
";
              int count= db.Database.SqlQuery<int>(sql, new SqlParameter("@ID", ID)).Sum();
                return count > 0;
              
            }
        }
    }
}
