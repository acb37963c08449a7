/*
 * Passes contact list, add and delete calls straight to a data-layer instance. It turns the
 * affected-row counts from add and delete into true when at least one row changed.
 */
using System;
using System.Collections.Generic;
using SM2.DAL;
using System.Data.SqlClient;

namespace SM2.BLL
{
    public class  BASE_CONTACT
    {
        SM2.DAL.BASE_CONTACT dal = new SM2.DAL.BASE_CONTACT();
        public List<SM2.Model.BASE_CONTACT> GetList(string whereSql, params SqlParameter[] sqlParameter)
        {
            return dal.GetList(whereSql, sqlParameter);
        }

        public bool Add(SM2.Model.BASE_CONTACT mod)
        {
            return dal.Add(mod) > 0;
        }

        public bool Delete(List<Guid> listId)
        {
            return dal.Delete(listId) > 0;
        }

    }
}
