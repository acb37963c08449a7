/*
 * Thin wrapper that passes a where clause and its parameters to the data layer's GetListByOrderId
 * and returns loss records.
 */
using System.Collections.Generic;
using SM2.DAL;
using System.Data.SqlClient;

namespace SM2.BLL
{
    public class PRODUCE_LOSS
    {
        SM2.DAL.PRODUCE_LOSS dal = new DAL.PRODUCE_LOSS();
         
        public List<SM2.Model.PRODUCE_LOSS> GetList(string whereSql, params SqlParameter[] SqlParameter)
        {
            return dal.GetListByOrderId(whereSql, SqlParameter);
        }
    }
}
