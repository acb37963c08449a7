/*
 * Business layer for row-control entries, passing save, filtered listing and delete-by-id to its
 * data-access instance; save and delete report true when at least one row was affected.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using SM2.DAL;
using SM2.Model;

namespace SM2.BLL
{
    public class SYS_TABLE_ROW_RIGHT
    {
        private SM2.DAL.SYS_TABLE_ROW_RIGHT dal = new SM2.DAL.SYS_TABLE_ROW_RIGHT();

        public bool Save(SYS_TABLE_ROW_CONTROL mod)
        {
            return dal.Save(mod) > 0;
        }

        public List<SYS_TABLE_ROW_CONTROL> GetList(string whereSql, params SqlParameter[] sqlParameter)
        {
            return dal.GetList(whereSql, sqlParameter);
        }

        public bool Delete(Guid id)
        {
            return dal.Delete(id) > 0;
        }
    }
}
