/*
 * Reads all system parameter rows and updates the value of a single row looked up by ID.
 */
using System.Collections.Generic;
using System.Linq;
using SM2.Model;

namespace SM2.DAL
{
    /// <summary>
    /// 系统参数
    /// </summary>
    public class SYS_CONFIG
    {
        public List<SM2.Model.SYS_CONFIG> GetList()
        {
            using (SM2Entities db = new SM2Entities())
            {
                return db.SYS_CONFIG.ToList();
            }
        }

        public int Update(SM2.Model.SYS_CONFIG mod)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // Only VALUE is copied. An unknown ID changes nothing and returns 0; this method
                // never inserts.
                var p = db.SYS_CONFIG.FirstOrDefault(r => r.ID == mod.ID);
                if (p != null)
                {
                    p.VALUE = mod.VALUE;
                }
                return db.SaveChanges();
            }
        }
    }
}
