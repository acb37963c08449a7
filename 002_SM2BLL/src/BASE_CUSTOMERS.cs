/*
 * Exposes customer list, single-record lookup, delete, save and existence check over one shared
 * data-layer instance. Delete and save report success when the data layer reports at least one
 * affected row.
 */
using System.Collections.Generic;
using SM2.DAL;
using SM2.Model;
using System.Data.SqlClient;
using Obvevel.Model;

namespace SM2.BLL
{
    public class BASE_CUSTOMERS
    {
        SM2.DAL.BASE_CUSTOMERS dal = new SM2.DAL.BASE_CUSTOMERS();
        public List<SM2.Model.BASE_CUSTOMERS> GetList(string whereSql, params SqlParameter[] parameter)
        {
            return dal.GetList(whereSql, parameter);
        }

        public SM2.Model.BASE_CUSTOMERS GetModel(string id)
        {
            return dal.GetModel(id);
        }

        public bool Delete(List<string> ids)
        {
            return dal.Delete(ids) > 0;
        }

        public bool Save(SM2.Model.BASE_CUSTOMERS mod)
        {
            return dal.Save(mod) > 0;
        }

        /// <summary>
        /// The data layer also fills isdel, so a caller can tell a deleted record apart from a live
        /// one under the same id.
        /// </summary>
        public bool Exists(string id, out bool isdel)
        {
            return dal.Exists(id, out isdel);
        }




    }
}
