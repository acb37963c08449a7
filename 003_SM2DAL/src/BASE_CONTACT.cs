/*
 * Reads, replaces and deletes contact rows, and each method opens its own database context and
 * disposes it before returning. Reads run raw SQL built from a condition the caller supplies.
 * Writes go through the entity set and return the count from SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using SM2.Model;

namespace SM2.DAL
{
    public class BASE_CONTACT
    {
        #region  查询

        /// <summary>
        /// 查询列表
        /// </summary>
        /// <param name="whereSql">条件</param>
        /// <param name="parameter">参数</param>
        /// <returns></returns>
        public List<SM2.Model.BASE_CONTACT> GetList(string whereSql, SqlParameter[] parameter)
        {
            using (var db = new SM2.Model.SM2Entities())
            {
                StringBuilder sql = new StringBuilder(@" SELECT * FROM  BASE_CONTACT ");
                // A null or empty condition returns every row. Otherwise the text goes after WHERE
                // as given, and its placeholders must match the names in the parameter array.
                if (!string.IsNullOrEmpty(whereSql))
                {
                    sql.Append(@" WHERE ").Append(whereSql);
                }
                return db.Database.SqlQuery<SM2.Model.BASE_CONTACT>(sql.ToString(), parameter).ToList();
            }
        }
        #endregion

        #region 新增、编辑
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="mod"></param>
        /// <returns></returns>
        public int Add(SM2.Model.BASE_CONTACT mod) 
        {
            using (var db = new SM2.Model.SM2Entities())
            {
                // A stored row with the same ID is removed and the new one added in the same
                // SaveChanges, so saving acts as insert-or-replace: a new ID returns 1 and a
                // replaced one returns 2.
                var old = db.BASE_CONTACT.FirstOrDefault(r => r.ID == mod.ID);
                if(old!=null)
                    db.BASE_CONTACT.Remove(old);

                db.BASE_CONTACT.Add(mod);

                return db.SaveChanges();
            }
        }
        #endregion

        #region 删除

        /// <summary>
        /// 删除方法
        /// </summary>
        /// <param name="listId"></param>
        /// <returns></returns>
        public int Delete(List<Guid> listId)
        {
            using (var db = new SM2.Model.SM2Entities())
            {
                // IDs with no matching row are skipped, and an empty list removes nothing, so
                // SaveChanges returns 0.
                List<SM2.Model.BASE_CONTACT> userlis = db.BASE_CONTACT.Where(r => listId.Contains(r.ID)).ToList();
                foreach (SM2.Model.BASE_CONTACT contact in userlis)
                {
                    db.BASE_CONTACT.Remove(contact);
                }
                int result = db.SaveChanges();
                return result;
            }
        }
        #endregion

    }
}
