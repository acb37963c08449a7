/*
 * Reads and writes production in/out documents: a header row in PRODUCE_INOUT with line rows in
 * PRODUCE_INOUT_LINE linked by PID. Every method opens its own SM2Entities context and disposes it
 * before returning, so calls share no state and returned entities are detached. Deletes and saves
 * handle a header together with its lines and commit them in a single SaveChanges call.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using SM2.Model;

namespace SM2.DAL
{
    /// <summary>
    /// 生产出入库
    /// </summary>
    public class PRODUCE_INOUT
    {
        /// <summary>
        /// 列表
        /// </summary>
        public List<PRODUCE_INOUT_VIEW> GetPList(string whereSql, params SqlParameter[] parameters)
        {
            using (SM2Entities db = new SM2Entities())
            {
                StringBuilder sbSql = new StringBuilder("SELECT * FROM PRODUCE_INOUT_VIEW ");
                string userRightWheresql = new SYS_RIGHT().GetTableRight("PRODUCE_INOUT");
                // whereSql must not be null, since Trim() is called on it; an empty or blank
                // filter leaves the query unfiltered apart from the user's right.
                if (!string.IsNullOrEmpty(whereSql.Trim())) { sbSql.Append(" WHERE ").Append(whereSql); }
                // The right fragment follows the caller's filter with AND, or opens the WHERE
                // itself when there is no filter, e.g. "TYPE='+'" plus a right "X" gives "WHERE
                // TYPE='+' AND X".
                if (!string.IsNullOrEmpty(userRightWheresql.Trim())) { sbSql.Append(string.IsNullOrEmpty(whereSql.Trim()) ? " WHERE " : " AND ").Append(userRightWheresql); }
                return db.Database.SqlQuery<PRODUCE_INOUT_VIEW>(sbSql.ToString(), parameters).ToList<PRODUCE_INOUT_VIEW>();
            }
        }

        /// <summary>
        /// 表头
        /// </summary>
        public SM2.Model.PRODUCE_INOUT GetModel(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                return db.PRODUCE_INOUT.FirstOrDefault(r => r.ID == id);
            }
        }

        /// <summary>
        /// 明细
        /// </summary>
        public List<PRODUCE_INOUT_LINE> GetLine(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                return db.PRODUCE_INOUT_LINE.Where(r => r.PID == id).ToList();
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int Delete(List<Guid> ids)
        {

            using (SM2Entities db = new SM2Entities())
            {
                // Ids with no header are ignored. Lines go before their header, and the returned
                // count covers both kinds of rows: two headers with three lines each give 8.
                var list = db.PRODUCE_INOUT.Where(r => ids.Contains(r.ID)).ToList();

                if (list.Count > 0)
                {
                    foreach (SM2.Model.PRODUCE_INOUT p in list)
                    {
                        var detail = db.PRODUCE_INOUT_LINE.Where(r => r.PID == p.ID).ToList();
                        if (detail.Count > 0)
                        {
                            foreach (PRODUCE_INOUT_LINE m in detail)
                            {
                                db.PRODUCE_INOUT_LINE.Remove(m);
                            }
                        }
                        db.PRODUCE_INOUT.Remove(p);

                    }
                }

                return db.SaveChanges();
            }
        }

        /// <summary>
        /// 保存表头及聚合
        /// </summary>
        public int Save(SM2.Model.PRODUCE_INOUT mod, List<PRODUCE_INOUT_LINE> list)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var producemod = db.PRODUCE_INOUT.Where(r => r.ID == mod.ID).FirstOrDefault();
                if (producemod != null)
                {
                    // Keeps the stored creator and creation time, so a resave cannot change them;
                    // the old header is then removed and mod added in its place.
                    mod.CREATED = producemod.CREATED;
                    mod.CREATE_TIME = producemod.CREATE_TIME;
                    db.PRODUCE_INOUT.Remove(producemod);
                }
                // Every stored line of the document is dropped and the given list added instead,
                // so any line missing from list is deleted.
                var polist = db.PRODUCE_INOUT_LINE.Where(r => r.PID == mod.ID).ToList();
                if (polist.Count > 0)
                {
                    foreach (PRODUCE_INOUT_LINE m in polist)
                    {
                        db.PRODUCE_INOUT_LINE.Remove(m);
                    }
                }
                db.PRODUCE_INOUT.Add(mod);
                foreach (PRODUCE_INOUT_LINE line in list)
                {
                    db.PRODUCE_INOUT_LINE.Add(line);
                }
                return db.SaveChanges();
            }
        }

        /// <summary>
        /// 审核/取消
        /// </summary>
        public bool Verify(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                SM2.Model.PRODUCE_INOUT mod = db.PRODUCE_INOUT.Where(r => r.ID == id).FirstOrDefault();
                if (mod != null)
                {
                    // Each call flips the flag, so a second call undoes the first. It returns the
                    // new state, and also returns false when no header has this id.
                    mod.IS_VERIFY = !mod.IS_VERIFY;
                    db.SaveChanges();
                    return mod.IS_VERIFY;
                }
                else return false;
            }
        }
    }
}
