/*
 * Lists table definitions for Helper's default dialect constant through the data layer.
 */
using System.Collections.Generic;
using SM2.Model;

namespace SM2.BLL
{
    public class SYS_TABLE
    {
        private SM2.DAL.SYS_TABLE dal = new DAL.SYS_TABLE();

        public List<Model.SYS_TABLE> GetList()
        {
            return dal.GetList(Helper.CONST_DEFAULT_DIALECT);
        }
    }
}
