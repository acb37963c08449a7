/*
 * Reads, upserts and deletes rows of USER_TIMING_TASKS, each call in its own SM2Entities context.
 * GetList builds a SELECT with an optional caller-supplied WHERE clause whose placeholders are
 * filled from the given SqlParameters. Save replaces any row having the same ID with the passed
 * entity. Delete removes one row by ID, and both return the SaveChanges count.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using SM2.Model;
namespace SM2.DAL
{
    public class USER_TIMING_TASKS
    {
        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="wheresql"></param>
        /// <param name="SqlParameter"></param>
        /// <returns></returns>
        public List<SM2.Model.USER_TIMING_TASKS> GetList(string wheresql, params SqlParameter[] SqlParameter)
        {
            using (SM2Entities db = new SM2Entities())
            {
                StringBuilder strsql = new StringBuilder("SELECT * FROM USER_TIMING_TASKS  ");
                // wheresql must not be null because Trim is called on it; an empty or blank string
                // returns the whole table.
                if (!string.IsNullOrEmpty(wheresql.Trim()))
                {
                    strsql.Append(" WHERE ").Append(wheresql);
                }
                return db.Database.SqlQuery<SM2.Model.USER_TIMING_TASKS>(strsql.ToString(), SqlParameter).ToList();
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="mod"></param>
        /// <returns></returns>
        public int Save(SM2.Model.USER_TIMING_TASKS mod)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var model = db.USER_TIMING_TASKS.FirstOrDefault(r => r.ID == mod.ID);
                // A row with the same ID is removed first so the add below replaces it; a new ID
                // only inserts, returning 1.
                if (model != null)
                {
                    db.USER_TIMING_TASKS.Remove(model);
                }
                db.USER_TIMING_TASKS.Add(mod);
                return db.SaveChanges();
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int Delete(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var model = db.USER_TIMING_TASKS.FirstOrDefault(r => r.ID == id);
                // A missing ID returns 0 without calling SaveChanges.
                if (model == null)
                {
                    return 0;
                }
                db.USER_TIMING_TASKS.Remove(model);
                return db.SaveChanges();
            }
        }
    }
}
