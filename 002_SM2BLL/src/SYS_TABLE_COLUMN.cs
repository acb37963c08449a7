/*
 * Business layer for column entries keyed by table, column and dialect ids, passing lookups and
 * saves to its data-access instance.
 */
using System.Collections.Generic;
using SM2.Model;

namespace SM2.BLL
{
    public class SYS_TABLE_COLUMN
    {
        private SM2.DAL.SYS_TABLE_COLUMN dal = new DAL.SYS_TABLE_COLUMN();

        public List<Model.SYS_TABLE_COLUMN> GetListByTbName(string tbId, string dialectId)
        {
            return dal.GetListByTbName(tbId, "CHS");
        }


        public Model.SYS_TABLE_COLUMN GetModed(string TABLE_ID, string COLUMN_ID, string DIALECT_ID)
        {
            // Returns the single column entry matching all three keys.
            return dal.GetModed(TABLE_ID, COLUMN_ID, DIALECT_ID);
        }

        public bool Save(Model.SYS_TABLE_COLUMN mod)
        {
            // true when the data layer reports at least one affected row.
            return dal.Save(mod) > 0;
        }

    }
}
