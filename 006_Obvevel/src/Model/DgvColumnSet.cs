/*
 * Per-column grid settings (id, name, header text, sort order, visibility and width) as plain
 * properties with no logic.
 */
namespace Obvevel.Model
{
    /// <summary>
    /// 表格列设置
    /// </summary>
    public class DgvColumnSet
    {
        public int colId { get; set; }
        public string colName { get; set; }
        public string colHeaderText { get; set; }
        public int colSort { get; set; }
        public bool colVisble { get; set; }
        public int colWidth { get; set; }
    }
}
