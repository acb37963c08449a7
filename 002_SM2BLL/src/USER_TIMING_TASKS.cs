/*
 * Passes list, save and delete requests for USER_TIMING_TASKS records to a DAL object held by each
 * instance, and turns the DAL's integer results into booleans.
 */
namespace SM2.BLL {
    using System.Collections.Generic;
    using System.Data.SqlClient;

    /// <summary>
    /// 类名：USER_TIMING_TASKS
    /// </summary>
    public class USER_TIMING_TASKS {
        SM2.DAL.USER_TIMING_TASKS dal = new SM2.DAL.USER_TIMING_TASKS();

        public List<SM2.Model.USER_TIMING_TASKS> GetList(string wheresql, params SqlParameter[] SqlParameter) {
            return dal.GetList(wheresql, SqlParameter);
        }

        public bool Save(SM2.Model.USER_TIMING_TASKS mod) {
            // new int() is 0, so this is true only for a positive DAL result.
            return dal.Save(mod) > new int();
        }

        public bool Delete(System.Guid id) {
            return dal.Delete(id) > new int();
        }
    }
}
