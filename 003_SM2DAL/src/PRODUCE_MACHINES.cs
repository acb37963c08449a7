/*
 * Reads and writes machine production records (headers keyed by ID) and their lines, with each
 * method opening its own SM2Entities context and disposing it before returning. Save and Delete
 * also set the linked sales order line's IS_READY flag, to "Y" on save and "N" on delete, in the
 * same SaveChanges call as the record change. SaveList inserts batches of headers, lines and stock
 * bills, and SaveMatchinesListAll stages upload rows before running a stored procedure.
 */
using SM2.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data;
using System.Data.SqlClient;
namespace SM2.DAL
{
    public class PRODUCE_MACHINES
    {
        public int Save(SM2.Model.PRODUCE_MACHINES mod, List<SM2.Model.PRODUCE_MACHINES_LINE> deletelist, List<SM2.Model.PRODUCE_MACHINES_LINE>
            list)
        {
            using (SM2.Model.SM2Entities db = new SM2.Model.SM2Entities())
            {
                // IsNew chooses insert or update, and Modified marks every property, so all header
                // columns are written.
                db.Entry<SM2.Model.PRODUCE_MACHINES>(mod).State = mod.IsNew ? EntityState.Added : EntityState.Modified;
                // Removed lines are attached as Deleted directly, so they need not be loaded
                // first.
                if (deletelist != null) deletelist.ForEach(m => { db.Entry<SM2.Model.PRODUCE_MACHINES_LINE>(m).State = EntityState.Deleted; });
                if (list != null)
                    list.ForEach(m1 =>
                    {
                        // A line with neither IsNew nor IsModify set stays unattached and is not
                        // written.
                        if (m1.IsNew) db.Entry<SM2.Model.PRODUCE_MACHINES_LINE>(m1).State = EntityState.Added;
                        if (m1.IsModify) db.Entry<SM2.Model.PRODUCE_MACHINES_LINE>(m1).State = EntityState.Modified;
                    });
                // The order line is loaded through the same context, so its IS_READY change
                // commits together with the header and lines.
                var mModel = db.SALE_ORDER_LINE.FirstOrDefault(w => w.ROWID == mod.ORDER_LINE);
                if (mModel != null)
                {
                    mModel.IS_READY = "Y";
                }
                // Returns the affected row count: for example, an updated header, two added lines
                // and the order line give 4.
                return db.SaveChanges();
            }
        }
        public SM2.Model.PRODUCE_MACHINES GetModel(Guid id)
        {
            using (SM2.Model.SM2Entities db = new SM2.Model.SM2Entities())
            {
                // First throws when no header matches, and the returned entity is detached once
                // the context is disposed.
                return db.PRODUCE_MACHINES.First(w => w.ID == id);
            }
        }
        /// <summary>
        /// 获取生产机构
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<SM2.Model.PRODUCE_MACHINES_LINE> GetLine(Guid id)
        {
            using (SM2.Model.SM2Entities db = new SM2.Model.SM2Entities())
            {
                // Lines share their header's ID and come back ordered by SORTID.
                return db.PRODUCE_MACHINES_LINE.Where(w => w.ID == id).OrderBy(order => order.SORTID).ToList();
            }
        }
        /// <summary>
        /// 判断下游单据
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool ExisteDownstreamBill(Guid ID)
        {
            using (SM2.Model.SM2Entities db = new SM2.Model.SM2Entities())
            {
                // Counts stock bill lines whose OID equals the ROWID of any line of this header;
                // Sum turns the one-row result into a single int.
                int i = db.Database.SqlQuery<int>(@"SELECT count(*) FROM PRODUCE_MACHINES_LINE F 
INNER JOIN STOCK_BILL_LINE T ON F.ROWID=T.OID
WHERE F.ID=@ID", new SqlParameter("@ID", ID)).Sum();
                return i > 0;
            }
        }
        /// <summary>
        /// 删除当期PK
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Delete(Guid id)
        {
            using (SM2.Model.SM2Entities db = new SM2.Model.SM2Entities())
            {
                var tempod = db.PRODUCE_MACHINES.FirstOrDefault(w => w.ID == id);
                // Missing headers and locked ones (IS_LOCK "Y") return false without changes.
                if (tempod == null) { return false; }
                if (tempod.IS_LOCK == "Y") { return false; };
                var mModel = db.SALE_ORDER_LINE.FirstOrDefault(w => w.ROWID == tempod.ORDER_LINE);
                if (mModel != null)
                    mModel.IS_READY = "N";
                db.PRODUCE_MACHINES.Remove(tempod);
                // All lines are removed in the same SaveChanges as the header.
                List<SM2.Model.PRODUCE_MACHINES_LINE> modList = db.PRODUCE_MACHINES_LINE.Where(w => w.ID == id).ToList();
                modList.ForEach(m => { db.PRODUCE_MACHINES_LINE.Remove(m); });
                return db.SaveChanges() > 0;
            }
        }
        public void SaveList(List<SM2.Model.PRODUCE_MACHINES_LIST> savelist)
        {
            using (SM2.Model.SM2Entities db = new SM2.Model.SM2Entities())
            {

                     // Each item calls SaveChanges on its own, so if item k fails, the items
                     // before it stay committed.
                     for (int i = 0; i < savelist.Count; i++)
                    {
                        var m = savelist[i];
                        // The header, lines, stock bill and stock lines are all inserted as new
                        // rows.
                        db.Entry<SM2.Model.PRODUCE_MACHINES>(m.mod).State = System.Data.Entity.EntityState.Added;
                        m.list.ForEach(m1 => { db.Entry<SM2.Model.PRODUCE_MACHINES_LINE>(m1).State = System.Data.Entity.EntityState.Added; });
                        //库存单-----Start（系统生成入库单）
                        db.Entry<SM2.Model.STOCK_BILL>(m.stocmod).State = System.Data.Entity.EntityState.Added;
                        m.stocline.ForEach(m2 => { db.Entry<SM2.Model.STOCK_BILL_LINE>(m2).State = System.Data.Entity.EntityState.Added; });
                        //库存单-----End（系统生成入库单）
                        db.SaveChanges();
                    }

                
            }
          
        }
        public void SaveMatchinesListAll(List<SM2.Model.Temp_MatchinesInventoryUploadLog> uploadlist, string TStorageID, string LogUserMsg)
        {
            using (SM2.Model.SM2Entities db = new SM2.Model.SM2Entities())
            {
                uploadlist.ForEach(m => { db.Entry<SM2.Model.Temp_MatchinesInventoryUploadLog>(m).State = System.Data.Entity.EntityState.Added; });
                // Rows are saved before the procedure call, so they are already in the table when
                // it runs with the storage ID and user message.
                db.SaveChanges();
                db.P_MatchinesInventoryUploadLog(TStorageID, LogUserMsg);
            }
        }

    }
}
