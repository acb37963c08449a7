/*
 * Codes 0–6 name column types; the @ prefix lets the keywords int and float serve as member names.
 */
namespace Obvevel.Model
{
    /// <summary>
    /// 列名中的类型代码(dgvs+代码+字段名)对应的数据库类型
    /// </summary>
    public enum DbDataType
    {
        uniqueidentifier = 0,
        nvarchar = 1,
        varchar = 2,
        datetime = 3,
        @int = 4,
        @float = 5,
        bit = 6
    }
}
