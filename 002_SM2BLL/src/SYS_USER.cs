/*
 * Business layer for user accounts that forwards lookup, filtered listing, batch delete, save,
 * password change, existence and use checks to its data-access instance. Count-returning calls
 * become true when at least one row was affected.
 */
using System.Collections.Generic;
using SM2.DAL;
using SM2.Model;

namespace SM2.BLL
{
    public class SYS_USER
    {
        private DAL.SYS_USER dal = new SM2.DAL.SYS_USER();
        public Model.SYS_USER GetModel(string Id)
        {
            return dal.GetModel(Id);
        }

        public List<Model.SYS_USER> GetList(string whereSql, params System.Data.SqlClient.SqlParameter[] sqlParameter)
        {
            return dal.GetList(whereSql, sqlParameter);
        }

        public bool Delete(List<string> ids)
        {
            return dal.Delete(ids) > 0;
        }

        public bool Save(Model.SYS_USER mod)
        {
           return dal.Save(mod)>0;
        }

        public bool UpdataPwd(string userId, string pwd)
        {
            return dal.UpdataPwd(userId, pwd) > 0;
        }

        public bool Exists(string id)
        {
            return dal.Exists(id);
        }

        public bool UpdataLastLogin(string userId)
        {
            // The last-login time is taken from Helper.GetTime at the moment of the call and
            // passed with the user id.
            return dal.UpdataLastLogin(userId, Helper.GetTime()) > 0;
        }

        public bool Use(string id)
        {
            return dal.Use(id);
        }
    }
}
