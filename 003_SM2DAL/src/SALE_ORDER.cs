/*
 * Data access for sales orders, each a header with child lines keyed by the header ID. Some
 * queries build raw SQL from caller-supplied WHERE text and SqlParameters. Others use LINQ over
 * SALE_ORDER, SALE_ORDER_LINE and SALE_ORDER_LIST_VIEW. Every method uses a short-lived context,
 * so Save and ClosedRow take detached entities and mark their state explicitly. Delete refuses
 * locked orders. ExisteDownstreamBill checks both sales-out lines and PRODUCE_MACHINES for
 * references to an order's lines.
 */
namespace SM2.DAL
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Data;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using SM2.Model;

    /// <summary>
    /// 销售订单数据库操作类
    /// </summary>
    public class SALE_ORDER
    {
        /// <summary>
        /// whereSql must be non-null because Trim is called on it. The parameters must match the
        /// placeholders in whereSql. The text from GetTableRight("BASE_CUSTOMERS") is added as one
        /// more condition, so results are narrowed by it.
        /// </summary>
        public List<SM2.Model.SALE_ORDER> GetPList(string whereSql, params SqlParameter[] parameters)
        {
            using (SM2Entities db = new SM2Entities())
            {
                StringBuilder sb = new StringBuilder("SELECT * FROM SALE_ORDER ");
                string right = new SYS_RIGHT().GetTableRight("BASE_CUSTOMERS");
                if (!string.IsNullOrEmpty(whereSql.Trim()))
                {
                    sb.Append(" WHERE ").Append(whereSql);
                }
                if (!string.IsNullOrEmpty(right.Trim()))
                {
                    // The joiner depends on whether a caller condition was already written. With
                    // whereSql "A=@a" and right "R", the SQL becomes "... WHERE A=@a AND R". With
                    // an empty whereSql it becomes "... WHERE R".
                    sb.Append(string.IsNullOrEmpty(whereSql.Trim()) ? " WHERE " : " AND ").Append(right);
                }
                return db.Database.SqlQuery<SM2.Model.SALE_ORDER>(sb.ToString(), parameters).ToList();
            }
        }

        /// <summary>
        /// 根据条件查询数据
        /// </summary>
        public List<SM2.Model.SALE_ORDER_LIST_VIEW> GetList(string whereSql, params SqlParameter[] parameters)
        {
            using (SM2Entities db = new SM2Entities())
            {
                StringBuilder sb = new StringBuilder("SELECT * FROM SALE_ORDER_LIST_VIEW ");
                if (!string.IsNullOrEmpty(whereSql.Trim()))
                {
                    sb.Append(" WHERE ").Append(whereSql);
                }
                return db.Database.SqlQuery<SM2.Model.SALE_ORDER_LIST_VIEW>(sb.ToString(), parameters).ToList();
            }
        }

        /// <summary>
        /// 根据条件查询明细子表
        /// </summary>
        public List<SM2.Model.SALE_ORDER_LINE> GetLine(string whereSql, params SqlParameter[] parameters)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // A null or empty condition becomes "1=1", so every line in SALE_ORDER_LINE is
                // returned.
                if (string.IsNullOrEmpty(whereSql)) whereSql = "1=1";
                return db.Database.SqlQuery<SM2.Model.SALE_ORDER_LINE>(string.Format("SELECT * FROM SALE_ORDER_LINE WHERE {0}", whereSql), parameters).ToList();
            }
        }

        /// <summary>
        /// This mirrors the purchase-order Save but returns nothing. The deletions, line inserts
        /// and updates, and the header change all commit in the single SaveChanges call.
        /// </summary>
        public void Save(SM2.Model.SALE_ORDER mod, List<SM2.Model.SALE_ORDER_LINE> deletelist, List<SM2.Model.SALE_ORDER_LINE> list)
        {
            using (SM2Entities db = new SM2Entities())
            {
                //删除
                if (deletelist != null)
                {
                    deletelist.ForEach(m => db.Entry(m).State = EntityState.Deleted);
                }
                //新增、修改
                if (list != null)
                {
                    list.ForEach(m =>
                    {
                        if (m.IsNew) db.Entry(m).State = EntityState.Added;
                        if (m.IsModify) db.Entry(m).State = EntityState.Modified;
                    });
                }
                //新增、修改
                db.Entry(mod).State = mod.IsNew ? EntityState.Added : EntityState.Modified;
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 根据ID删除数据
        /// </summary>
        public int Delete(List<Guid> ids)
        {
            using (SM2Entities db = new SM2Entities())
            {
                List<SM2.Model.SALE_ORDER> mod = db.SALE_ORDER.Where(r => ids.Contains(r.ID)).ToList();
                if (mod.Count > 0)
                {
                    foreach (var m in mod)
                    {
                        if (m.IS_LOCK == "Y")
                        {
                            // Throwing before SaveChanges means none of the removals already
                            // queued in this context reach the database. A single locked order
                            // anywhere in ids therefore cancels the whole batch.
                            throw new InvalidOperationException("不可删除审核单据");
                        }
                        //删除资料
                        List<SM2.Model.SALE_ORDER_LINE> line = db.SALE_ORDER_LINE.Where(r => r.ID == m.ID).ToList();
                        if (line.Count > 0)
                        {
                            foreach (var info in line)
                            {
                                db.SALE_ORDER_LINE.Remove(info);
                            }
                        }
                        //删除数据
                        db.SALE_ORDER.Remove(m);
                    }
                }
                return db.SaveChanges();
            }
        }
        /// <summary>
        /// 根据明细ID查询数据
        /// </summary>
        public List<SM2.Model.SALE_ORDER_LIST_VIEW> GetListByIds(List<Guid> ids)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // The IDs here are line ROWIDs, not header IDs. Results are grouped by header ID
                // and kept in line order by SORTID.
                List<SM2.Model.SALE_ORDER_LIST_VIEW> lst = db.SALE_ORDER_LIST_VIEW.Where(r => ids.Contains(r.ROWID))
                    .OrderBy(o => o.ID).ThenBy(o => o.SORTID).ToList();
                return lst;
            }
        }
        /// <summary>
        /// 根据ID查询数据
        /// </summary>
        public List<SM2.Model.SALE_ORDER_LIST_VIEW> GetListByIds2(List<Guid> ids)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // Only the first element is used, and all view rows for that one header are
                // returned. An empty list throws ArgumentOutOfRangeException.
                Guid id = ids[0];
                List<SM2.Model.SALE_ORDER_LIST_VIEW> lst = db.SALE_ORDER_LIST_VIEW.Where(r => r.ID == id).ToList();
                return lst;
            }
        }
        /// <summary>
        /// 根据ID查询数据
        /// </summary>
        public SM2.Model.SALE_ORDER GetModel(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                SM2.Model.SALE_ORDER model = db.SALE_ORDER.FirstOrDefault(w => w.ID == id);
                return model;
            }
        }

        /// <summary>
        /// 根据ID查询数据
        /// </summary>
        public List<SM2.Model.SALE_ORDER_LINE> GetLine(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                List<SM2.Model.SALE_ORDER_LINE> list = db.SALE_ORDER_LINE.Where(w => w.ID == id).OrderBy(o => o.SORTID).ToList();
                return list;
            }
        }

        /// <summary>
        /// 判断当前单据记录是否己被转到下游单据中使用
        /// 如销售订单转到销售出库单时:一旦另一个窗口执行了销售出作保存，
        /// 则当前正在写入这条记录就写入不成功
        /// 最终效果:可以写入多张销售出库单，但同一时间只能有一张销售出库单
        /// 减少并发偏差
        /// 不适用:一些没有任何下游单据的主单
        /// </summary>
        public bool ExisteDownstreamBill(Guid ID)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // The two SELECTs give one count each: lines used by SALE_OUT_LINE.OID and lines
                // used by PRODUCE_MACHINES.ORDER_LINE. Sum adds them, so 2 outbound references
                // plus 1 machine reference gives 3, which means true.
                int r = db.Database.SqlQuery<int>(@"
SELECT count(1) FROM SALE_ORDER_LINE F 
INNER JOIN SALE_OUT_LINE T ON F.ROWID=T.OID
WHERE F.ID=@ID
UNION ALL
SELECT count(1) FROM SALE_ORDER_LINE F
INNER JOIN PRODUCE_MACHINES T ON F.ROWID=T.ORDER_LINE
WHERE F.ID=@ID
", new SqlParameter("@ID", ID)).Sum();
                return r > 0;
            }
        }

        /// <summary>
        /// 关闭(锁定)当前行用
        /// </summary>
        public void ClosedRow(SM2.Model.SALE_ORDER_LINE row)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // The detached row is attached as Modified, so every mapped column of it is
                // written back, not just the closing flag.
                db.Entry(row).State = EntityState.Modified;
                db.SaveChanges();
            }
        }
    }
}
