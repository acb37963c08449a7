/*
 * Returns the SYS_TABLE rows whose DIALECT_ID equals dialectId, ordered by TABLE_ID; no match
 * gives an empty list.
 */
using SM2.Model;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
namespace SM2.DAL
{
    public class SYS_TABLE
    {
        public List<SM2.Model.SYS_TABLE> GetList(string dialectId)
        {
            using (SM2Entities db = new SM2Entities())
            {
                return db.SYS_TABLE.Where(r => r.DIALECT_ID == dialectId).OrderBy(o => o.TABLE_ID).ToList();
            }
        }
    }
}
