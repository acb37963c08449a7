/*
 * Carries one configuration entry as an ID, its VALUE text and a DESCRIPTION, plus the IsNew and
 * IsModify booleans, all held in plain backing fields with no logic.
 */
namespace SM2.Model
{
    public class SYS_CONFIG
    {

        private bool _IsNew;
        public bool IsNew
        {
            get { return _IsNew; }
            set { _IsNew = value; }
        }
        private bool _IsModify;
        public bool IsModify
        {
            get { return _IsModify; }
            set { _IsModify = value; }
        }
        private string _ID;
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// IS_MODIFY is a string that is separate from the IsModify bool above; the two differ only
        /// in case and underscore, and setting one never changes the other.
        /// </summary>
        private string _IS_MODIFY;
        public string IS_MODIFY
        {
            get { return _IS_MODIFY; }
            set { _IS_MODIFY = value; }
        }
        /// <summary>
        /// VALUE is kept as raw text; nothing here turns YES or NO into a bool, and any other text
        /// or null is stored as given.
        /// </summary>
        private string _VALUE;
        /// <summary>
        /// 配置表的值 YES表示true NO表示false
        /// </summary>
        public string VALUE
        {
            get { return _VALUE; }
            set { _VALUE = value; }
        }
        private string _DESCRIPTION;
        public string DESCRIPTION
        {
            get { return _DESCRIPTION; }
            set { _DESCRIPTION = value; }
        }
    }
}
