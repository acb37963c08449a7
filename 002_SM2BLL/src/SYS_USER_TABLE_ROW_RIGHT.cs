/*
 * Business layer for per-user row rights, passing filtered listing, batch delete and two kinds of
 * save to its data-access instance; each write reports true when at least one row was affected.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using SM2.DAL;
using SM2.Model;

namespace SM2.BLL
{
    public class SYS_USER_TABLE_ROW_RIGHT
    {
        private SM2.DAL.SYS_USER_TABLE_ROW_RIGHT dal = new SM2.DAL.SYS_USER_TABLE_ROW_RIGHT();

        public List<Model.SYS_USER_TABLE_ROW_RIGHT> GetList(string whereSql, params SqlParameter[] SqlParameter)
        {
            return dal.GetList(whereSql, SqlParameter);
        }

        public bool Delete(List<Guid> tempList)
        {
            return dal.Delete(tempList) > 0;
        }

        public bool Save(Model.SYS_USER_TABLE_ROW_RIGHT mod)
        {
            // Saves one entry; the overload below takes a whole list for one user and control id
            // in a single data-layer call.
            return dal.Save(mod)>0;
        }


        /// <summary>
        /// 先删除原有的，在新增
        /// </summary>
        /// <param name="list"></param>
        /// <param name="userId"></param>
        /// <param name="controlId"></param>
        /// <returns></returns>
        public bool Save(List<SM2.Model.SYS_USER_TABLE_ROW_RIGHT> list, string userId, string controlId)
        {
            return dal.Save(list, userId, controlId) > 0;
        }
    }
}
