using SM2.Model;

namespace SM2.BLL
{
    /// <summary>
    /// Holds only a table data access object.
    /// </summary>
    public class SYS_TABLE
    {
        private SM2.DAL.SYS_TABLE dal = new DAL.SYS_TABLE();

    }
}
