/*
 * Reads and writes a per-user, per-form byte array through one static data-access instance shared
 * by all callers; both methods key on Login.User.ID, and SetValue reports true when at least one
 * row was affected.
 */
using SM2.DAL;
using SM2.Model;

namespace SM2.BLL
{
    public class USER_FORM_CONFIG
    {
        private static DAL.USER_FORM_CONFIG dal = new DAL.USER_FORM_CONFIG();
        public static byte[] GetValue(string formId)
        {
            return dal.GetValue(Login.User.ID, formId);
        }

        public static bool SetValue(string formId, byte[] b)
        {
            return dal.SetValue(new SM2.Model.USER_FORM_CONFIG() { USER_ID = Login.User.ID, FORM_ID = formId, VALUE = b }) > 0;
        }
    }
}
