/*
 * Stores one opaque byte value for each pair of user and form. A read returns null when nothing is
 * saved, and a write upserts by the same pair.
 */
using System.Linq;
using SM2.Model;

namespace SM2.DAL
{
    /// <summary>
    /// 用户窗体配置(过滤历史等)
    /// </summary>
    public class USER_FORM_CONFIG
    {
        public byte[] GetValue(string userId, string formId)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var mod = db.USER_FORM_CONFIG.FirstOrDefault(r => r.USER_ID == userId && r.FORM_ID == formId);
                // The bytes are returned exactly as stored; this layer does not interpret them.
                return mod == null ? null : mod.VALUE;
            }
        }

        public int SetValue(SM2.Model.USER_FORM_CONFIG mod)
        {
            using (SM2Entities db = new SM2Entities())
            {
                var old = db.USER_FORM_CONFIG.FirstOrDefault(r => r.USER_ID == mod.USER_ID && r.FORM_ID == mod.FORM_ID);
                if (old != null)
                {
                    // Only VALUE is replaced on an existing pair.
                    old.VALUE = mod.VALUE;
                }
                else
                {
                    // The first save for a pair inserts mod whole.
                    db.USER_FORM_CONFIG.Add(mod);
                }
                return db.SaveChanges();
            }
        }
    }
}
