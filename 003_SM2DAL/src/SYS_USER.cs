/*
 * Reads and writes SYS_USER rows through the SM2Entities Entity Framework context. Each call opens
 * its own short-lived context, so no state or tracked entity is shared between methods, and
 * returned entities belong to a context that has already been disposed. Lookups match on the
 * string key ID. Write methods load the row, change fields and return what SaveChanges reports.
 * GetList instead runs raw SQL with a WHERE clause supplied by the caller.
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
    public class SYS_USER
    {
        /// <summary>
        /// 根据主建ID，获得数据实体
        /// </summary>
        /// <returns></returns>
        public SM2.Model.SYS_USER GetModel(String Id)
        {

            using (SM2Entities db = new SM2Entities())
            {
                // Returns null when no row has this ID.
                return db.SYS_USER.FirstOrDefault(r => r.ID == Id);
            }
        }

        /// <summary>
        /// 根据sql语句，获得数据实体列表
        /// </summary>
        /// <returns></returns>
        public List<SM2.Model.SYS_USER> GetList(string whereSql, params SqlParameter[] parameters)
        {
            using (SM2Entities db = new SM2Entities())
            {
                StringBuilder sql = new StringBuilder("SELECT * FROM SYS_USER ");
                // whereSql is trimmed only for this test and is then appended unchanged, so it
                // must be valid T-SQL that names its parameters as they appear in parameters;
                // blank text returns every row, and a null whereSql throws on Trim.
                if (!string.IsNullOrEmpty(whereSql.Trim()))
                {
                    sql.Append(" WHERE ").Append(whereSql);
                }
                // SqlQuery maps result columns to SYS_USER properties by name, so SELECT * depends
                // on the column names matching the model.
                return db.Database.SqlQuery<SM2.Model.SYS_USER>(sql.ToString(), parameters).ToList();
            }
        }

        #region 增伤改
        /// <summary>
        /// 删除记录
        /// </summary>
        /// <returns></returns>
        public int Delete(List<string> ids)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // Matching rows are loaded first, with ids.Contains becoming an IN list, because
                // Remove needs tracked entities; IDs that have no row are skipped silently.
                var delStr = db.SYS_USER.Where(r => ids.Contains(r.ID)).ToList();
                delStr.ForEach(r => db.SYS_USER.Remove(r));
                // Returns the number of rows removed; for example, 3 IDs of which 2 exist gives 2.
                int executeCount = db.SaveChanges();
                return executeCount;
            }
        }
        /// <summary>
        /// 保存记录
        /// </summary>
        /// <returns></returns>
        public int Save(SM2.Model.SYS_USER mod)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var p = db.SYS_USER.FirstOrDefault(r => r.ID == mod.ID);
                if (p != null)
                {
                    // An existing user gets only these four fields from mod; PWD, IS_USE and
                    // LOGIN_TIME keep their stored values, which UpdataPwd, Use and
                    // UpdataLastLogin set separately.
                    p.CARD_ID = mod.CARD_ID;
                    p.NAME = mod.NAME;
                    p.PART_ID = mod.PART_ID;
                    p.ORG_ID = mod.ORG_ID;
                }
                else
                {
                    // A new user is inserted with every field of mod as given, including PWD and
                    // IS_USE.
                    db.SYS_USER.Add(mod);
                }
                int executeCount = db.SaveChanges();
                return executeCount;
            }
        }
        /// <summary>
        /// 修改密码
        /// </summary>
        /// <returns></returns>
        public int UpdataPwd(string userId, string pwd)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var p = db.SYS_USER.FirstOrDefault(r => r.ID == userId);
                if (p != null)
                {
                    // pwd is stored exactly as passed in, with no transformation here.
                    p.PWD = pwd;
                }
                // SaveChanges runs even when no user matched, and in that case it returns 0.
                int executeCount = db.SaveChanges();
                return executeCount;
            }
        }
        /// <summary>
        /// 判断是否存在记录
        /// </summary>
        /// <returns></returns>
        public bool Exists(string id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var p = db.SYS_USER.FirstOrDefault(r => r.ID == id);
                return (p != null);
            }
        }

        /// <summary>
        /// 记录最后登陆日期
        /// </summary>
        /// <returns></returns>
        public int UpdataLastLogin(string id,DateTime dateTime)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var p = db.SYS_USER.FirstOrDefault(r => r.ID == id);
                if (p != null)
                {
                    p.LOGIN_TIME = dateTime;
                }
                int executeCount = db.SaveChanges();
                return executeCount;
            }
        }
        /// <summary>
        /// 修改启用状态
        /// </summary>
        /// <returns></returns>
        public bool Use(string id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var p = db.SYS_USER.FirstOrDefault(r => r.ID == id);
                if (p != null)
                {
                    // Flips the flag and returns the new value; false comes back both when the
                    // user was just disabled and when no user has this ID, so the result alone
                    // does not tell the two apart.
                    p.IS_USE = !p.IS_USE;
                    db.SaveChanges();
                    return p.IS_USE;
                }
                return false;
            }
        }

        #endregion

    }
}
