/*
 * Data access for purchase orders, each a header row with child lines that share its ID. Each
 * method opens its own SM2Entities context and disposes it before returning, so entities come back
 * untracked. Save then has to mark each passed entity as added, modified or deleted itself.
 * ExisteDownstreamBill reports whether any line of an order is already referenced by purchase-in
 * lines.
 */
namespace SM2.DAL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using SM2.Model;
    using System.Data.Entity;

    /// <summary>
    /// 采购订单数据库操作类
    /// </summary>
    public class PURCHASE_ORDER
    {
        /// <summary>
        /// Writes deletions, line changes and the header in one SaveChanges call, so they commit
        /// together. It returns true when at least one row was affected. Lines with neither IsNew
        /// nor IsModify set are left unattached and are not written.
        /// </summary>
        public bool Save(SM2.Model.PURCHASE_ORDER mod, List<SM2.Model.PURCHASE_ORDER_LINE> deletelist, List<SM2.Model.PURCHASE_ORDER_LINE> list)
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
                        // This runs after the IsNew check, so a line flagged both new and modified
                        // ends up Modified and is sent as an update, not an insert.
                        if (m.IsModify) db.Entry(m).State = EntityState.Modified;
                    });
                }
                //新增、修改
                db.Entry(mod).State = mod.IsNew ? EntityState.Added : EntityState.Modified;
                // The header is always attached. IsNew decides between insert and update, so the
                // caller must set it to match whether the row exists.
                return db.SaveChanges() > 0;
            }
        }

        /// <summary>
        /// Deletes the given orders and their lines (lines match on line.ID == header ID) and
        /// returns the number of rows removed. Orders with IS_LOCK "Y" are skipped silently.
        /// Example: two IDs, one locked and one with three lines, gives 3 + 1 = 4.
        /// </summary>
        public int Delete(List<Guid> ids)
        {
            using (SM2Entities db = new SM2Entities())
            {
                //删除主表
                List<SM2.Model.PURCHASE_ORDER> mod = db.PURCHASE_ORDER.Where(r => ids.Contains(r.ID)).ToList();
                if (mod.Count > 0)
                {
                    foreach (SM2.Model.PURCHASE_ORDER m in mod)
                    {
                        if (m.IS_LOCK == "Y")
                        {
                            continue;
                        }
                        //删除资料
                        List<SM2.Model.PURCHASE_ORDER_LINE> line = db.PURCHASE_ORDER_LINE.Where(r => r.ID == m.ID).ToList();
                        if (line.Count > 0)
                        {
                            foreach (SM2.Model.PURCHASE_ORDER_LINE info in line)
                            {
                                db.PURCHASE_ORDER_LINE.Remove(info);
                            }
                        }
                        //删除数据
                        db.PURCHASE_ORDER.Remove(m);
                    }
                }
                return db.SaveChanges();
            }
        }


        /// <summary>
        /// 根据ID查询数据
        /// </summary>
        public List<SM2.Model.PURCHASE_ORDER_LIST_VIEW> GetListByIds(List<Guid> ids)
        {
            using (SM2Entities db = new SM2Entities())
            {
                List<SM2.Model.PURCHASE_ORDER_LIST_VIEW> lst = db.PURCHASE_ORDER_LIST_VIEW.Where(r => ids.Contains(r.ID)).ToList();
                return lst;
            }
        }
        /// <summary>
        /// 根据ID查询数据
        /// </summary>
        public SM2.Model.PURCHASE_ORDER GetModel(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                SM2.Model.PURCHASE_ORDER model = db.PURCHASE_ORDER.FirstOrDefault(w => w.ID == id);
                return model;
            }
        }
        public List<SM2.Model.PURCHASE_ORDER_LINE> GetList(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                List<SM2.Model.PURCHASE_ORDER_LINE> list = db.PURCHASE_ORDER_LINE.Where(w => w.ID == id).ToList();
                return list;
            }
        }

        /// <summary>
        /// 根据ROWID查询数据
        /// </summary>
        public List<SM2.Model.PURCHASE_ORDER_LIST_VIEW> GetListByRowID(List<Guid> ids)
        {
            using (SM2Entities db = new SM2Entities())
            {
                List<SM2.Model.PURCHASE_ORDER_LIST_VIEW> lst = db.PURCHASE_ORDER_LIST_VIEW.Where(w => ids.Contains(w.ROWID)).ToList();
                return lst;
            }
        }

        /// <summary>
        /// 判断当前单据是否己被转入进单中使用
        /// 特适用于采购订单转采购入库
        /// </summary>
        public bool ExisteDownstreamBill(Guid ID)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // The query returns a single count row of lines joined to PURCHASE_IN_LINE through
                // OID = ROWID. Sum just takes that one value, and any count above zero means the
                // order has been used downstream.
                int r = db.Database.SqlQuery<int>(@"SELECT count(1) FROM PURCHASE_ORDER_LINE F 
INNER JOIN PURCHASE_IN_LINE T ON F.ROWID=T.OID
WHERE F.ID=@ID", new SqlParameter("@ID", ID)).Sum();
                return r > 0;
            }
        }
    }
}
