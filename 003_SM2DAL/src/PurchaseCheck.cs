/*
 * Saves and deletes purchase check headers with their lines, keeping the IS_REC flag on the linked
 * PURCHASE_IN_LINE rows in step: set while a check line refers to the row, cleared when that line
 * is removed. Each method opens and disposes its own SM2Entities context, so the entities it
 * returns are no longer tracked by it.
 */
using System.Collections.Generic;
using System.Linq;
using SM2.Model;

namespace SM2.DAL
{
    public class PurchaseCheck
    {

        public bool Save(SM2.Model.PurchaseCheck mod, List<SM2.Model.PurchaseCheckLine> deleteList, List<SM2.Model.PurchaseCheckLine> list)
        {
            using (var db = new SM2Entities())
            {
                // The header's IsNew flag picks insert (Added) or update (Modified).
                db.Entry(mod).State = mod.IsNew ? System.Data.Entity.EntityState.Added : System.Data.Entity.EntityState.Modified;
                if (deleteList != null)
                    deleteList.ForEach(m => {
                        // A line links to its source row through OROWID = ROWID; if no row
                        // matches, the flag step is skipped but the line is still deleted.
                        PURCHASE_IN_LINE u = db.PURCHASE_IN_LINE.FirstOrDefault(w => w.ROWID == m.OROWID);
                        if (u != null) u.IS_REC = false;
                        db.Entry(m).State = System.Data.Entity.EntityState.Deleted;
                    });
                if (list != null)
                    list.ForEach(m => {
                        PURCHASE_IN_LINE u = db.PURCHASE_IN_LINE.FirstOrDefault(w => w.ROWID == m.OROWID);
                        if (u != null) u.IS_REC = true;
                        // A line with neither IsNew nor IsModify is not attached, so only its
                        // source row's flag changes.
                        if (m.IsNew) db.Entry(m).State = System.Data.Entity.EntityState.Added;
                        if (m.IsModify) db.Entry(m).State = System.Data.Entity.EntityState.Modified;
                    });
                // Header, line and flag changes all go through this one SaveChanges call; it
                // returns false when nothing was written.
                return db.SaveChanges() > 0;
            }
        }
        public bool Delete(System.Guid id)
        {
            using (var db = new SM2Entities())
            {
                // The flags are cleared through the join before the lines are deleted, because
                // once the lines are gone the join matches nothing.
                string sql = @"
CREATE TABLE #T (OID uniqueidentifier)
SELECT OROWID FROM PurchaseCheckLine WHERE ID=@ID
UPDATE O SET O.IS_REC=0  FROM PURCHASE_IN_LINE O INNER JOIN PurchaseCheckLine C ON O.ROWID=C.OROWID
WHERE C.ID=@ID

DELETE PurchaseCheck WHERE ID=@ID
DELETE PurchaseCheckLine WHERE ID=@ID

UPDATE O SET O.IS_REC=0 FROM PURCHASE_IN_LINE O 
INNER JOIN #T T ON O.ID=T.OID

DROP TABLE #T
";
                return db.Database.ExecuteSqlCommand(sql, new System.Data.SqlClient.SqlParameter("@ID", id)) != 0;
            }
        }
       
        public List<SM2.Model.PurchaseCheckLine> GetLine(System.Guid id)
        {
            using (var db = new SM2Entities())
            {
                return db.PurchaseCheckLine.Where(w => w.ID == id).ToList();
            }
        }
        public List<SM2.Model.PurchaseCheck> GetLineByIds(List<System.Guid> ids)
        {
            using (var db = new SM2Entities())
            {
                // Contains becomes an SQL IN list; an empty ids list gives an empty result.
                return db.PurchaseCheck.Where(w => ids.Contains(w.ID)).ToList();
            }
        }
        public SM2.Model.PurchaseCheck GetModel(System.Guid id)
        {
            using (var db = new SM2Entities())
            {
                return db.PurchaseCheck.FirstOrDefault(w => w.ID == id);
            }
        }

        public bool ExisteDownstreamBill(System.Guid ID)
        {
            using (var db = new SM2.Model.SM2Entities())
            {
                string sql = @"
SELECT count(1) FROM  CAPaymentLine  
WHERE OID=@ID
UNION ALL
SELECT count(1) FROM CAPurchaseInvoiceLine  
WHERE OID=@ID";
                // Each UNION ALL branch yields one count and Sum adds them, e.g. 0 payment lines
                // plus 2 invoice lines gives 2, so true.
                int conut = db.Database.SqlQuery<int>(sql, new System.Data.SqlClient.SqlParameter("@ID", ID)).Sum();
                return conut > 0;
            }
        }
    }

}
