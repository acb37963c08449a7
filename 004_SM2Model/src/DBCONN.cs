/*
 * Holds one process-wide connection string in a static field that stays null until assigned.
 */
namespace SM2.Model
{
    public class DBCONN
    {
        private static string connectionString;

        public static string ConnectionString
        {
            get { return DBCONN.connectionString; }
            set { DBCONN.connectionString = value; }
        }
    }
}
