/*
 * Reads and writes PURCHASE_IN header records and their PURCHASE_IN_LINE rows, and each method
 * opens and disposes its own SM2Entities context. Listing builds raw SQL from a caller filter plus
 * a row-restriction fragment from SYS_RIGHT. Delete and Save keep PURCHASE_ORDER_LINE delivered
 * and owed quantities in step with the lines that reference them through OID. They do this by
 * re-summing PURCHASE_IN_LINE quantities per OID. Save commits entity changes before that
 * recompute, so the SQL sees the new lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using SM2.Model;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
namespace SM2.DAL
{

    public class PURCHASE_IN
    {
        /// <summary>
        /// 自定义查询
        /// </summary>
        /// <param name="whereSql"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public List<SM2.Model.PURCHASE_IN> GetPList(string whereSql, params SqlParameter[] parameters)
        {
            using (SM2Entities db = new SM2Entities())
            {
                StringBuilder sb2 = new StringBuilder(@"SELECT * FROM PURCHASE_IN ");
                // The fragment from GetTableRight("BASE_VENDOR") is appended as an extra
                // condition, and a null result would throw at the Trim below.
                string right = new DAL.SYS_RIGHT().GetTableRight("BASE_VENDOR");
                // whereSql must not be null because Trim is called on it; a blank or whitespace
                // value means there is no caller filter.
                bool hasWhere = !string.IsNullOrEmpty(whereSql.Trim());
                if (hasWhere)
                {
                    sb2.Append(" WHERE " + whereSql);  
                }
                if (!string.IsNullOrEmpty(right.Trim()))
                {
                    // AND is used only when a caller filter exists. For example, whereSql "A=@a"
                    // and right "B" give "SELECT * FROM PURCHASE_IN  WHERE A=@a AND B".
                    sb2.Append((hasWhere ? " AND " : " WHERE ") + right);
                }
              
              // The supplied parameters must cover every name used in whereSql.
              var list= db.Database.SqlQuery<SM2.Model.PURCHASE_IN>(sb2.ToString(), parameters).ToList();
              return list;
            }
        }

        public int Delete(List<Guid> ids) {

           
            using (SM2Entities db = new SM2Entities())
            {
                // Ids with no matching header are ignored.
                var m = db.PURCHASE_IN.Where(r => ids.Contains(r.ID)).ToList();
                if (m.Count > 0)//存在数据时候删除数据
                {
                    foreach (var item in m)
                    {
                        // Locked headers are skipped without any signal to the caller.
                        if (item.IS_LOCK=="Y")//采购单被押
                        {
                            continue;
                        }
                        // The OIDs are captured in #T before the lines are deleted, so the order
                        // lines they pointed at can still be found afterwards. The LEFT JOIN plus
                        // isnull makes an order line with no remaining in-lines get DELIVERY_QTY 0
                        // and OWE_QTY equal to Qty. For example, with order Qty 10 and in-lines of
                        // 4 and 3, deleting the document holding the 3 leaves 4 delivered and 6
                        // owed.
                        string sql = @"
CREATE TABLE #T (OID uniqueidentifier)
INSERT INTO #T
SELECT OID FROM PURCHASE_IN_LINE WHERE ID=@ID

DELETE PURCHASE_IN WHERE ID=@ID 
DELETE PURCHASE_IN_LINE WHERE ID=@ID

UPDATE O  SET DELIVERY_QTY=isnull(UT.Qty ,0), OWE_QTY=O.Qty-isnull(UT.Qty,0) FROM PURCHASE_ORDER_LINE O
INNER JOIN #T T ON T.OID=O.ROWID
LEFT JOIN (SELECT OID,sum(QTY) Qty FROM PURCHASE_IN_LINE GROUP BY OID) UT ON UT.OID=O.ROWID 

DROP TABLE #T
";
                        db.Database.ExecuteSqlCommand(sql, new SqlParameter("@ID", item.ID));

                    }

                }
              
                // The deletions were made by the SQL commands, not through tracked entities.
                db.SaveChanges();        
                
            }

            // Returns 1 whatever was deleted or skipped.
            return 1;
            
        }

        public int Save(SM2.Model.PURCHASE_IN mod, List<PURCHASE_IN_LINE> deletelist, List<PURCHASE_IN_LINE> list)
        {

            using (SM2Entities db = new SM2Entities())
            {

                #region 旧订单OID处理

                // Collects order-line keys from deleted lines and from every line in list,
                // including unchanged ones. Duplicates are harmless in the IN list.
                var oids = new List<Guid>();

                if (deletelist != null) deletelist.ForEach(m => {
                    db.Entry(m).State = EntityState.Deleted;
                    if(m.OID.HasValue) oids.Add(m.OID.Value);
                });
                if (list != null) list.ForEach(m => {
                    // A line that is neither new nor modified is not written, but its OID is still
                    // recomputed.
                    if (m.IsNew) db.Entry(m).State = EntityState.Added;
                    if (m.IsModify) db.Entry(m).State = EntityState.Modified;
                    if (m.OID.HasValue) oids.Add(m.OID.Value);
                });

                #endregion

                db.Entry(mod).State = mod.IsNew ? EntityState.Added : EntityState.Modified;


                #region 编辑采购退仓单 多行源是订单 。 可能订单生成多行 操作


                // Committing first is what lets the later SUM include added lines and exclude
                // deleted ones.
                db.SaveChanges();



                var oidc = new List<string>();

                var sqlparam = new List<SqlParameter>();
                // Builds one named parameter per OID. For example, two OIDs give "IN (@v0,@v1)".
                for (var i = 0; i < oids.Count; i++)
                {
                    oidc.Add("@v" + i.ToString());
                    sqlparam.Add(new SqlParameter("@v" + i, oids[i] ));

                }

                // With no referenced order lines, the entity changes are already saved and nothing
                // is recomputed.
                if (oidc.Count < 1) return 1;
                // Only the referenced order lines are recomputed. The LEFT JOIN sets lines that
                // have no in-lines left to 0 delivered.
                string sql = string.Format(@"
UPDATE O  SET DELIVERY_QTY=isnull(UT.Qty ,0), OWE_QTY=O.Qty-isnull(UT.Qty,0) FROM PURCHASE_ORDER_LINE   O
LEFT JOIN (SELECT OID,sum(QTY) Qty FROM PURCHASE_IN_LINE GROUP BY OID) UT ON UT.OID=O.ROWID 
WHERE O.ROWID IN ({0})", string.Join(",", oidc));
                db.Database.ExecuteSqlCommand(sql, sqlparam.ToArray());

                #endregion 

             
                return 1;
            }
        }

        public SM2.Model.PURCHASE_IN GetModel(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // Returns null when no header has this ID.
                return db.PURCHASE_IN.FirstOrDefault(w => w.ID == id);
            }
        }

        public List<PURCHASE_IN_LINE> GetLine(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                return db.PURCHASE_IN_LINE.Where(w => w.ID == id).ToList();
            }
        }
        public List<PURCHASE_IN_LIST_VIEW> GetListViewByRowIds(List<Guid> ids)
        {
            using (SM2Entities db = new SM2Entities())
            {
                return db.PURCHASE_IN_LIST_VIEW.Where(w=>ids.Contains(w.ROWID)).ToList();
            }
        }

        public List<PURCHASE_IN_LIST_VIEW> GetListAmountViewByRowIds(List<Guid> ids)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // Runs the same query as GetListViewByRowIds.
                return db.PURCHASE_IN_LIST_VIEW.Where(w => ids.Contains(w.ROWID)).ToList();
            }
        }

        /// <summary>
        /// 是否存在下游单据
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool ExisteDownstreamBill(Guid ID)
        {
            using (SM2Entities db = new SM2Entities())
            {
                string sql = @"SELECT count(1) FROM PURCHASE_IN_LINE F 
INNER JOIN STOCK_BILL_LINE  T ON F.ROWID=T.OID 
WHERE T.O_BILL_TYPE='PURCHASE_IN' AND F.ID=@ID";
                // Returns true when any STOCK_BILL_LINE of type 'PURCHASE_IN' references one of
                // this header's lines through OID.
                int count = db.Database.SqlQuery<int>(sql, new SqlParameter("@ID", ID)).Sum();
                return count > 0;

            }
        }

        public List<PURCHASE_IN_LIST_VIEW> GetListAmountByWhere(string wheresql, SqlParameter[] SqlParameter)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // wheresql must be a full SELECT that returns the view's columns.
                return db.PURCHASE_IN_LIST_VIEW.SqlQuery(wheresql, SqlParameter.ToArray()).ToList();
            }
        }

        public List<PURCHASE_IN_LIST_VIEW> GetListByWhere(string wheresql, SqlParameter[] SqlParameter)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // Runs the same query as GetListAmountByWhere.
                return db.PURCHASE_IN_LIST_VIEW.SqlQuery(wheresql, SqlParameter.ToArray()).ToList();
            }
        }
    }
}
