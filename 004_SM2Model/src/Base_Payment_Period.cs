/*
 * Holds only two independent bool flags, IsNew and IsModify, both false until a caller sets them.
 */
namespace SM2.Model
{
    //付款条件
    public class Base_Payment_Period
    {
        private bool isNew;
        public bool IsNew { get { return isNew; } set { isNew = value; } }
        private bool isModify;
        public bool IsModify { get { return isModify; } set { isModify = value; } }
    }
}
