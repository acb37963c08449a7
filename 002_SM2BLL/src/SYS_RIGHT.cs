/*
 * Business layer for permissions that passes lookups to its data-access instance: a table's right,
 * the rights a user has and lacks, and grants or removals per user; count-returning calls become
 * true when at least one row was affected.
 */
using System.Collections.Generic;
using SM2.DAL;

namespace SM2.BLL
{
    public class SYS_RIGHT
    {
        private DAL.SYS_RIGHT dal = new SM2.DAL.SYS_RIGHT();

        public string GetTableRight(string tableName)
        {
            return dal.GetTableRight(tableName);
        }

        public List<Model.SYS_RIGHT> GetRightByUser(string userId)
        {
            return dal.GetRightByUser(userId);
        }

        public List<SM2.Model.SYS_RIGHT> GetRightNotByUser(string userId)
        {
            return dal.GetRightNotByUser(userId);
        }

        /// <summary>
        /// Grants one right to one user by the id pair.
        /// </summary>
        public bool Add(string userid, string rightId)
        {
            return dal.Add(userid, rightId) > 0;
        }

        /// <summary>
        /// Removes a single user-right pair; the overload further down deletes by the right's own
        /// id instead.
        /// </summary>
        public bool Delete(string userId, string rightId)
        {
            return dal.Delete(userId, rightId) > 0;
        }

        public bool Save(Model.SYS_RIGHT mod)
        {
            return dal.Save(mod) > 0;
        }

        public Model.SYS_RIGHT GetModel(string id)
        {
            return dal.GetModel(id);
        }

        public bool Exists(string id)
        {
            return dal.Exists(id);
        }

        public bool Delete(string id)
        {
            return dal.Delete(id)>0;
        }
    }
}
