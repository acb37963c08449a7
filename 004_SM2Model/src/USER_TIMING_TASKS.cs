/*
 * Describes one per-user task entry with a TASK_ID, NAME, DESCRIPTION, an INTERVAL count and a CMD
 * string, plus the IsNew, IsModify and IS_DELETE flags. Nothing here runs, schedules or parses
 * anything; the properties are plain storage.
 */
using System;

namespace SM2.Model
{
    public class USER_TIMING_TASKS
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
        private Guid _ID;
        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _USER_ID;
        public string USER_ID
        {
            get { return _USER_ID; }
            set { _USER_ID = value; }
        }
        private string _TASK_ID;
        public string TASK_ID
        {
            get { return _TASK_ID; }
            set { _TASK_ID = value; }
        }
        private string _NAME;
        public string NAME
        {
            get { return _NAME; }
            set { _NAME = value; }
        }
        private string _DESCRIPTION;
        public string DESCRIPTION
        {
            get { return _DESCRIPTION; }
            set { _DESCRIPTION = value; }
        }
        /// <summary>
        /// INTERVAL is an int with no unit or lower bound enforced here, so zero or negative values
        /// are accepted as given.
        /// </summary>
        private int _INTERVAL;
        public int INTERVAL
        {
            get { return _INTERVAL; }
            set { _INTERVAL = value; }
        }
        private string _CMD;
        public string CMD
        {
            get { return _CMD; }
            set { _CMD = value; }
        }

    /// <summary>
    /// IS_DELETE defaults to false; setting it changes only this flag and leaves every other
    /// property of the task as it was.
    /// </summary>
    private bool _IS_DELETE;
    public bool IS_DELETE
    {
        get { return _IS_DELETE; }
        set { _IS_DELETE = value; }
    }
    }
}
