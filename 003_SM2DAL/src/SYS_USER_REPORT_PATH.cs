/*
 * Stores SYS_USER_REPORT_PATH rows, each keyed by a Guid and tied to a USER_ID and a CODE. Every
 * call opens a fresh SM2Entities context. Save works as replace-or-insert, and the two list
 * methods filter by CODE or by user.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using SM2.Model;
using System.Data.Entity;

namespace SM2.DAL
{
    /// <summary>
    /// 通用连接数据访问类
    /// <export value="DAL"/>
    /// </summary>
    public class SYS_USER_REPORT_PATH
    {


        #region 增伤改

        /// <summary>
        /// 保存记录
        /// </summary>
        /// <returns></returns>
        public Guid Save(SM2.Model.SYS_USER_REPORT_PATH mod)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var p = db.SYS_USER_REPORT_PATH.FirstOrDefault(r => r.ID == mod.ID);
                if (p != null)
                {
                    // An existing row with the same ID is removed and mod is added in the same
                    // SaveChanges, so the stored row takes all its columns from mod instead of
                    // merging with the old values.
                    db.SYS_USER_REPORT_PATH.Remove(p);
                }
                db.SYS_USER_REPORT_PATH.Add(mod);
                db.SaveChanges();
                // Returns mod.ID as passed in, since nothing here assigns it, and the SaveChanges
                // count is discarded.
                return mod.ID;
            }
        }
        #endregion

        /// <summary>
        /// 根据单据编号，获得数据实体列表
        /// </summary>
        /// <returns></returns>
        public List<SM2.Model.SYS_USER_REPORT_PATH> GetListByCode(string tableName)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // The tableName argument is compared against the CODE column.
                return db.SYS_USER_REPORT_PATH.Where(r=>r.CODE == tableName).ToList();
            }
        }

        /// <summary>
        /// 根据用户，获得数据实体列表
        /// </summary>
        /// <returns></returns>
        public List<SM2.Model.SYS_USER_REPORT_PATH> GetListByUser(string userId)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // Sorted by CODE, then by PRIORITY within each code.
                return db.SYS_USER_REPORT_PATH.Where(r => r.USER_ID == userId).OrderBy(o => o.CODE).ThenBy(o => o.PRIORITY).ToList();
            }
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <returns></returns>
        public int Delete(Guid id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var p = db.SYS_USER_REPORT_PATH.FirstOrDefault(r => r.ID == id);
                if (p != null)
                {
                    db.SYS_USER_REPORT_PATH.Remove(p);
                }
                // Returns 0 when no row has this ID.
                int executeCount = db.SaveChanges();
                return executeCount;
            }
        }
    }
}
