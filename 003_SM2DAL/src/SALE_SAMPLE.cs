/*
 * Reads and writes sale sample records, with each method opening its own SM2Entities context and
 * disposing it before returning, so calls share no state. Listing runs raw SQL against
 * SALE_SAMPLE_VIEW with an optional caller-supplied filter. Lookup, delete, save and verify work
 * on the SALE_SAMPLE set by ID.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Data.SqlClient;

using SM2.Model;

namespace SM2.DAL
{
    public class SALE_SAMPLE
    {
        /// <summary>
        /// 根据条件获取列表
        /// </summary>
        public List<SALE_SAMPLE_VIEW> GetList(string whereSql, SqlParameter[] parameter)
        {
            using (SM2Entities m = new SM2Entities())
            {
                StringBuilder sb = new StringBuilder(" SELECT * FROM  SALE_SAMPLE_VIEW ");
                if (!string.IsNullOrEmpty(whereSql))
                {
                    // The fragment is appended as text after WHERE, and any placeholders in it are
                    // bound from parameter.
                    sb.Append(" WHERE ").Append(whereSql);
                }
                return m.Database.SqlQuery<SALE_SAMPLE_VIEW>(sb.ToString(), parameter).ToList();
            }
        }


        public SM2.Model.SALE_SAMPLE GetModel(Guid id)
        {
            using (SM2Entities m = new SM2Entities())
            {
                // Returns null when no row has this ID.
                return m.SALE_SAMPLE.FirstOrDefault(r => r.ID == id);
            }
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        public int Delete(List<Guid> ids)
        {
            using (SM2Entities m = new SM2Entities())
            {
                foreach (var id in ids)
                {
                    var item = m.SALE_SAMPLE.FirstOrDefault(r => r.ID == id);
                    if (item != null)
                        m.SALE_SAMPLE.Remove(item);
                }
                // All removals commit in one SaveChanges, whose count excludes IDs that were not
                // found, so an empty list returns 0.
                return m.SaveChanges();
            }
        }

        /// <summary>
        /// 保存记录
        /// </summary>
        public int Save(SM2.Model.SALE_SAMPLE mod)
        {
            using (SM2Entities m = new SM2Entities())
            {
                var oldItem = m.SALE_SAMPLE.FirstOrDefault(r => r.ID == mod.ID);
                if (oldItem != null)
                {
                    //更新保留以前的创建人及创建时间
                    mod.CREATE_TIME = oldItem.CREATE_TIME;
                    mod.CREATED = oldItem.CREATED;
                    // The existing row is removed and mod is added in the same SaveChanges,
                    // replacing it; with no existing row, mod is simply inserted.
                    m.SALE_SAMPLE.Remove(oldItem);
                }
                m.SALE_SAMPLE.Add(mod);
                return m.SaveChanges();
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        public bool Verify(Guid id)
        {
            using (SM2Entities m = new SM2Entities())
            {
                var mod = m.SALE_SAMPLE.FirstOrDefault(r => r.ID == id);
                if (mod != null)
                {
                    // Each call flips the flag, so a second call undoes verification; a missing ID
                    // also returns false.
                    mod.IS_VERIFY = !mod.IS_VERIFY;
                    m.SaveChanges();
                    return mod.IS_VERIFY;
                }
                else
                    return false;
            }
        }
    }
}
