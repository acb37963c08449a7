/*
 * Reads and changes access-right data. It builds a row-filter SQL fragment from a table's
 * row-control entries and lists the rights a user holds or lacks through the SYS_USER_RIGHT link
 * table. It also grants and revokes those links, and adds, reads, checks and deletes right
 * records. Each method opens its own SM2Entities context in a using block and disposes it before
 * returning, so calls share no state. The writing methods return SaveChanges' count of written
 * rows, which is 0 when nothing matched.
 */
using SM2.Model;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace SM2.DAL
{
    public class SYS_RIGHT
    {
        public string GetTableRight(string tableName)
        {
            List<string> ls = new List<string>();
            using (SM2.Model.SM2Entities db = new Model.SM2Entities())
            {
                foreach (var m in db.SYS_TABLE_ROW_CONTROL.Where(r => r.TABLE_ID == tableName))
                {
                    ls.Add($" ( {m.COLUMN_ID} IN (SELECT IDS FROM SYS_USER_TABLE_ROW_RIGHT WHERE [USER_ID] =@LOG_USER_ID AND CONTROL_ID ='{m.ID}' ) )");
                }
            }
            var strReturn = string.Join(" AND ", ls);
            // No entries give "" rather than "()", so a caller can tell there is no filter to add.
            return string.IsNullOrEmpty(strReturn) ? "" : $"({strReturn})";
        }
        /// <summary>
        /// 获取某个用户的所有权限
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public List<SM2.Model.SYS_RIGHT> GetRightByUser(string userId)
        {
            using (SM2.Model.SM2Entities db = new Model.SM2Entities())
            {
                return db.Database.SqlQuery<SM2.Model.SYS_RIGHT>("SELECT  * FROM SYS_RIGHT WHERE ID IN ( SELECT RIGHT_ID FROM SYS_USER_RIGHT  WHERE [USER_ID]=@USER_ID)", new SqlParameter("USER_ID", userId)).ToList();
            }
        }
        /// <summary>
        /// 获取某个用户所没有的权限
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public List<SM2.Model.SYS_RIGHT> GetRightNotByUser(string userId)
        {
            using (SM2.Model.SM2Entities db = new SM2Entities())
            {
                // The complement of GetRightByUser: a user with no links gets every right.
                List<SM2.Model.SYS_RIGHT> ls = db.Database.SqlQuery<SM2.Model.SYS_RIGHT>(
                    string.Format(
                        "SELECT * FROM SYS_RIGHT WHERE ID NOT IN (SELECT RIGHT_ID FROM SYS_USER_RIGHT WHERE [USER_ID]=@USER_ID)"),
                    new SqlParameter("@USER_ID", userId)).ToList();
                return ls;
            }
        }
        /// <summary>
        /// 增加用户权限
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="rightId"></param>
        /// <returns></returns>
        public int Add(string userid, string rightId)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // No check for an existing user-right pair is made before inserting the link.
                db.SYS_USER_RIGHT.Add(new SYS_USER_RIGHT() { USER_ID = userid, RIGHT_ID = rightId });
                return db.SaveChanges();
            }
        }
        /// <summary>
        /// Removes one user-right link, not the right itself; with no match SaveChanges returns 0.
        /// </summary>
        public int Delete(string userId, string rightId)
        {
            using (SM2.Model.SM2Entities db = new SM2.Model.SM2Entities())
            {
                var m = db.SYS_USER_RIGHT.FirstOrDefault(r => r.USER_ID == userId && r.RIGHT_ID == rightId);
                if (m != null)
                {
                    db.SYS_USER_RIGHT.Remove(m);
                }
                return db.SaveChanges();
            }
        }
        public int Save(SM2.Model.SYS_RIGHT mod)
        {
            using (SM2.Model.SM2Entities db = new Model.SM2Entities())
            {
                var m = db.SYS_RIGHT.FirstOrDefault(r => r.ID == mod.ID);
                // Inserts only when the ID is new; an existing record is left unchanged and 0 is
                // returned.
                if (m == null)
                {
                    db.SYS_RIGHT.Add(mod);
                }
                return db.SaveChanges();
            }
        }
        public SM2.Model.SYS_RIGHT GetModel(string id)
        {
            using (SM2.Model.SM2Entities db = new Model.SM2Entities())
            {
                // Null when no right has this ID.
                return db.SYS_RIGHT.FirstOrDefault(r => r.ID == id);
            }
        }

        public bool Exists(string id)
        {
            using (SM2.Model.SM2Entities db = new Model.SM2Entities())
            {
                return db.SYS_RIGHT.FirstOrDefault(r => r.ID == id) != null;
            }
        }
        /// <summary>
        /// Removes the right record itself, unlike Delete(userId, rightId); returns 0 when the ID
        /// is absent.
        /// </summary>
        public int Delete(string id)
        {
            using (SM2.Model.SM2Entities db = new Model.SM2Entities())
            {

                var m = db.SYS_RIGHT.FirstOrDefault(r => r.ID == id);
                if (m != null)
                {
                    db.SYS_RIGHT.Remove(m);
                }
                return db.SaveChanges();
            }
        }

    }
}
