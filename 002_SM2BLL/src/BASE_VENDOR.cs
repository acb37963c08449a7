/*
 * Business layer for vendor records that forwards listing, delete, save and existence checks to
 * its own data-access instance, turning affected-row counts into true when at least one row
 * changed.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using SM2.DAL;

namespace SM2.BLL
{
    public class BASE_VENDOR
    {
        private DAL.BASE_VENDOR dal = new SM2.DAL.BASE_VENDOR();

        public List<Model.BASE_VENDOR> GetList(string whereSql, params SqlParameter[] parameter)
        {
            return dal.GetList(whereSql, parameter);
        }

        public bool Delete(List<string> ids)
        {
            return dal.Delete(ids) > 0;
        }

        public bool Save(Model.BASE_VENDOR mod)
        {
            return dal.Save(mod) > 0;
        }
        /// <summary>
        /// isdel is filled by the data layer and handed back to the caller together with the
        /// existence result.
        /// </summary>
        public bool Exists(string id, out bool isdel)
        {
            return dal.Exists(id,out isdel);
        }
    }
}
