/*
 * Manages row-level rights in SYS_USER_TABLE_ROW_RIGHT, where each row grants a user an IDS value
 * under a CONTROL_ID. Rights are read with raw SQL or counted by GetRightByUser. They are written
 * either one row at a time or by replacing a user's whole set for a control. Each method opens its
 * own SM2Entities context.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using SM2.Model;
using System.Data.Entity;

namespace SM2.DAL
{
    /// <summary>
    /// 通用连接数据访问类
    /// <export value="DAL"/>
    /// </summary>
    public class SYS_USER_TABLE_ROW_RIGHT
    {
        /// <summary>
        /// 根据sql语句，获得数据实体列表
        /// </summary>
        /// <returns></returns>
        public List<SM2.Model.SYS_USER_TABLE_ROW_RIGHT> GetList(string whereSql, params SqlParameter[] SqlParameter)
        {

            StringBuilder sql = new StringBuilder();
            sql.Append(@" SELECT * FROM SYS_USER_TABLE_ROW_RIGHT ");
            // whereSql is appended unchanged after WHERE, blank text returns all rows, and a null
            // whereSql throws on Trim.
            if (whereSql.Trim().Length > 0)
            {
                sql.Append(" WHERE ").Append(whereSql);
            }
            using (SM2Entities db = new SM2Entities())
            {
                return db.Database.SqlQuery<SM2.Model.SYS_USER_TABLE_ROW_RIGHT>(sql.ToString(), SqlParameter).ToList();
            }
        }
        #region 增伤改
        /// <summary>
        /// 保存记录
        /// </summary>
        /// <returns></returns>
        public int Save(SM2.Model.SYS_USER_TABLE_ROW_RIGHT mod)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var p = db.SYS_USER_TABLE_ROW_RIGHT.FirstOrDefault(r => r.ID == mod.ID);
                if (p != null)
                {
                    // Replaces by deleting and then inserting in one SaveChanges, so the count is
                    // 2 when a row with mod.ID existed and 1 otherwise.
                    db.SYS_USER_TABLE_ROW_RIGHT.Remove(p);
                }
                db.SYS_USER_TABLE_ROW_RIGHT.Add(mod);
                int executeCount = db.SaveChanges();
                return executeCount;
            }
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <returns></returns>
        public int Delete(List<Guid> list)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var ss = db.SYS_USER_TABLE_ROW_RIGHT.Where(r => list.Contains(r.ID)).ToList();
                ss.ForEach(r => db.SYS_USER_TABLE_ROW_RIGHT.Remove(r));
                int executeCount = db.SaveChanges();
                return executeCount;
            }
        }


        /// <summary>
        /// 是否拥有分录行权限
        /// </summary>
        /// <returns></returns>
        public int GetRightByUser(string userId, List<string> listPartner, string controlId)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // Returns how many of the listed IDS values the user holds for this control rather
                // than a flag; for example, two partners that are both granted give 2, so callers
                // test for greater than 0, and an empty listPartner gives 0.
                return db.SYS_USER_TABLE_ROW_RIGHT.Where(r => r.USER_ID == userId && listPartner.Contains(r.IDS) && r.CONTROL_ID == controlId).Count();
            }
        }

        /// <summary>
        /// 保存权限
        /// </summary>
        /// <returns></returns>
        public int Save(List<SM2.Model.SYS_USER_TABLE_ROW_RIGHT> list, string userId, string controlId)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // This DELETE runs immediately, separate from SaveChanges, so if SaveChanges later
                // fails, the user's old rights for this control are already gone.
                db.Database.ExecuteSqlCommand(" DELETE SYS_USER_TABLE_ROW_RIGHT WHERE USER_ID=@USER_ID AND CONTROL_ID=@CONTROL_ID "
                    , new SqlParameter("@USER_ID", userId), new SqlParameter("@CONTROL_ID", controlId));
                // Rows in list are added as given, and nothing checks that their USER_ID and
                // CONTROL_ID match the arguments; the returned count covers only these inserts,
                // not the rows deleted above.
                list.ForEach(r => db.SYS_USER_TABLE_ROW_RIGHT.Add(r));
                int executeCount = db.SaveChanges();
                return executeCount;
            }
        }

        #endregion

    }
}
