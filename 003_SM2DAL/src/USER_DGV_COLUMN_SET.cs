/*
 * Stores and loads per-user grid column settings, keyed by user id and form name. GetListByUserId
 * reads one user's rows for one form through a parameterized raw SQL query. Save replaces that
 * whole set with the given list. Each method opens and disposes its own SM2Entities context, so no
 * state is shared between calls.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using SM2.Model;
namespace SM2.DAL
{
    public class USER_DGV_COLUMN_SET
    {
        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="fromName"></param>
        /// <returns></returns>
        public List<SM2.Model.USER_DGV_COLUMN_SET> GetListByUserId(string userId, string fromName)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var query =
                    db.Database.SqlQuery<SM2.Model.USER_DGV_COLUMN_SET>(
                        " SELECT * FROM USER_DGV_COLUMN_SET WHERE USER_ID=@USER_ID AND FROM_NAME=@FROM_NAME ",
                        new SqlParameter("USER_ID", userId), new SqlParameter("FROM_NAME", fromName)).ToList();

                // ToList has already run the query while the context was open; when nothing
                // matches the result is an empty list.
                return query;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public bool Save(string userId, string formName, List<SM2.Model.USER_DGV_COLUMN_SET> list)
        {
            using (SM2Entities db = new SM2Entities())
            {
                //删除原
                var qe =
                    db.USER_DGV_COLUMN_SET.Where(r => r.USER_ID == userId && r.FROM_NAME == formName).ToList();

                // Removes the user's stored rows for the form, then adds the list in the same
                // SaveChanges.
                foreach (var mod in qe)
                {
                    db.USER_DGV_COLUMN_SET.Remove(mod);
                }

                foreach (var item in list)
                {
                    db.USER_DGV_COLUMN_SET.Add(item);
                }

                // True when any row was deleted or inserted; an empty list with no stored rows
                // gives false.
                return db.SaveChanges() > 0;
            }
        }
    }
}
