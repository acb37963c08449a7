using SM2.Model;
using System.Data.SqlClient;
namespace SM2.DAL
{
    /// <summary>
    /// Holds no members.
    /// </summary>
    public class SYS_TABLE
    {
    }
}
