/*
 * Maintains customer records keyed by a string ID. It covers a raw-SQL list query, bulk delete, a
 * save that replaces a record while carrying over its running totals, and existence and
 * single-record lookups. Every method opens and disposes its own context, so returned entities are
 * not tracked by later calls. IS_DELETE is a flag on the row: Exists reports it, while Delete
 * removes rows outright.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using SM2.Model;


namespace SM2.DAL
{
    /// <summary>
    /// 往来单位维护
    /// </summary>
    public class BASE_CUSTOMERS
    {
        #region  查询

        /// <summary>
        ///查询列表
        /// </summary>
        /// <param name="whereSql">条件</param>
        /// <param name="parameter">参数</param>
        /// <returns></returns>
        public List<SM2.Model.BASE_CUSTOMERS> GetList(string whereSql, SqlParameter[] parameter)
        {
            using (var db = new SM2.Model.SM2Entities())
            {
                StringBuilder sql = new StringBuilder(@" SELECT * FROM  BASE_CUSTOMERS ");
                // Without a condition every customer is returned, including those with IS_DELETE
                // set. A condition is appended after WHERE unchanged.
                if (!string.IsNullOrEmpty(whereSql))
                {
                    sql.Append(@" WHERE ").Append(whereSql);
                }
                return db.Database.SqlQuery<SM2.Model.BASE_CUSTOMERS>(sql.ToString(), parameter).ToList();
            }
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public int Delete(List<string> ids)
        {
            using (var db = new SM2.Model.SM2Entities())
            {
                // Each ID is looked up with its own query, and missing IDs are skipped, so the
                // return value counts only the rows actually removed.
                foreach (string id in ids)
                {
                    SM2.Model.BASE_CUSTOMERS bu = db.BASE_CUSTOMERS.FirstOrDefault(r => r.ID == id);
                    if (bu != null)
                        db.BASE_CUSTOMERS.Remove(bu);
                }
                return db.SaveChanges();
            }
        }
        #endregion

        #region 新增　编辑


        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="mod"></param>
        /// <returns></returns>
        public int Save(SM2.Model.BASE_CUSTOMERS mod)
        {
            using (var db = new SM2.Model.SM2Entities())
            {
                SM2.Model.BASE_CUSTOMERS modOld = db.BASE_CUSTOMERS.FirstOrDefault(r => r.ID == mod.ID);
                // The three accumulated amounts are copied from the stored row, not taken from the
                // caller, so an edit cannot overwrite them. A new ID keeps whatever amounts the
                // caller set.
                if (modOld != null)
                {
                    //保留原记录的累计金额
                    mod.TOTAL_OUT_AMOUNT = modOld.TOTAL_OUT_AMOUNT;
                    mod.RECEIVE_AMOUNT = modOld.RECEIVE_AMOUNT;
                    mod.OUT_CREDIT_BALANCE = modOld.OUT_CREDIT_BALANCE;
                    // The old row is marked Deleted and the incoming one Added in the same
                    // SaveChanges. An edit therefore returns 2 and a new customer returns 1.
                    db.Entry(modOld).State = System.Data.Entity.EntityState.Deleted;
                }
                db.Entry(mod).State = System.Data.Entity.EntityState.Added;
                return db.SaveChanges();
            }
        }
        #endregion

        #region 获取相关数据

        /// <summary>
        /// 根据id判断是否存在
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isdel"></param>
        /// <returns></returns>
        public bool Exists(string id, out bool isdel)
        {
            using (var db = new SM2.Model.SM2Entities())
            {
                var mod = db.BASE_CUSTOMERS.FirstOrDefault(r => r.ID == id);
                // Not found gives false with isdel false. A row flagged as deleted still returns
                // true, with isdel true, so callers need both values.
                if (mod == null)
                {
                    isdel = false;
                    return false;
                }
                else
                {
                    isdel = mod.IS_DELETE;
                    return true;
                }
            }
        }
        /// <summary>
        /// 根据id查询对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public SM2.Model.BASE_CUSTOMERS GetModel(string id)
        {
            using (var db = new SM2.Model.SM2Entities())
            {
                // Returns null when no customer has this ID.
                return db.BASE_CUSTOMERS.FirstOrDefault(w => w.ID == id);
            }
        }

        #endregion
    }
}
